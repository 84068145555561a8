/*
 * Keeps the set of licensed client keys in memory, loaded from a JSON array file by Start and
 * written back in full after each change. CheckLicense tests whether a key is in the set. Start
 * must run first, because SaveData writes to the path it stores.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace LANRINIA.COMM.BASESYSTEM
{
    public static class LicenseController
    {
        private static string FilePath { get; set; }
        private static ObservableCollection<string> ActiveKeyList = new ObservableCollection<string>();
        public  static void Start(string FilePath_)
        {
            FilePath = FilePath_;
            using (var sr = new StreamReader(FilePath_))
            {
               

                var fData = sr.ReadToEnd();

                // A file holding JSON null gives an empty list; a missing file throws from the
                // reader.
                ActiveKeyList = new ObservableCollection<string>(JsonConvert.DeserializeObject<List<string>>(fData) ?? new List<string>());

                if (ActiveKeyList == null)
                    ActiveKeyList = new ObservableCollection<string>();

                sr.Close();
                sr.Dispose();
            }

        }

        public static void CreateNewLicense(string ClientKey_)
        {
            // Adding a key that is already present changes nothing and skips the write.
            if (ActiveKeyList.Any(t => t == ClientKey_))
                return;

            ActiveKeyList.Add(ClientKey_);

            SaveData();
        }

        public static void RemoveLicense(string ClientKey_)
        {
            if (!ActiveKeyList.Any(t => t == ClientKey_))
                return;

            ActiveKeyList.Remove(ClientKey_);
            SaveData();
        }

        public static bool CheckLicense(string ClientKey_)
        {
            return ActiveKeyList.Any(t => t == ClientKey_);
        }

        private static void SaveData()
        {
            // Opening with only a path overwrites the file, so it always holds the full current
            // list.
            using (var sw = new StreamWriter(FilePath))
            {
                string data = JsonConvert.SerializeObject(ActiveKeyList);
                sw.Write(data);
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
        }
    }
}
