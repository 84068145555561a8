/*
 * Measures elapsed milliseconds between labelled checkpoints through one lazily created shared
 * instance. Start and Reset discard that instance, which also discards earlier laps and the lap
 * counter. Each Lap records the time since the previous checkpoint and restarts timing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Galbelix.Restaurant.Data.Entities.Utils
{
    public class Chronometer
    {
        private static Chronometer instance;

        private int lap = 1;
        private readonly Stopwatch stopwatch = new Stopwatch();

        private List<Tuple<string, long>> laps { get; } = new List<Tuple<string, long>>();

        private static Chronometer Instance => instance ?? (instance = new Chronometer());

        public static List<Tuple<string, long>> Laps => Instance.laps;

        private Chronometer() {}

        public static void SafeStart()
        {
            if(!IsRunning) 
                Start();
        }

        public static void Start()
        {
            Reset();
            Instance.stopwatch.Start();
        }

        public static void Reset() { instance = null; }

        public static bool IsRunning => instance?.stopwatch.IsRunning ?? false;

        public static long Lap(string s = null)
        {
            long elapsedTime = Instance.stopwatch.ElapsedMilliseconds;
            // With s null, the label "1: " trims to "1".
            Instance.laps.Add(new Tuple<string, long>($"{Instance.lap}: {s}".Trim(), elapsedTime));
            Instance.stopwatch.Restart();
            Instance.lap++;
            return elapsedTime;
        }

        public static long Stop(string s = null)
        {
            // Returns 0 when never started or after Reset. With a label it records a lap;
            // otherwise it reports elapsed time without recording one.
            if(!IsRunning) return 0;
            return !string.IsNullOrEmpty(s) ? Lap(s) : Instance.stopwatch.ElapsedMilliseconds;
        }
    }
}
