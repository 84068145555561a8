// Stand-in for DevExpress DevExpress.Utils.Behaviors.BehaviorManager: the component that attaches behaviours to controls (none are attached here).
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) : this() { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
