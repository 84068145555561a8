/*
 * Keeps one static manager that opens child forms inside a main MDI form through a DevExpress
 * tabbed MDI manager. init must run before Context is used. Show wraps each opening in a wait form
 * and brings an already-open form with the same name to the front instead of opening a second
 * copy.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;

using System;
using System.Linq;
using System.Windows.Forms;

namespace BRIRODOR
{
    public class WindowManager : WindowManagerBase
    {
        public static WindowManager Context { get; private set; }

        public string ConnectionString { get; set; }
        public static void init(Form frm, XtraTabbedMdiManager manager)
        {
            Context = new WindowManager(frm, manager);
        }
        public Form MainForm { get; private set; }
        public XtraTabbedMdiManager Manager { get; private set; }

        // Constructor
        public WindowManager(Form frm, XtraTabbedMdiManager manager)
        {
            MainForm = frm;
            Manager = manager;
        }

        public override void Show(Form frm)
        {
            ViewChildForm(frm);
        }
        void LoadingShow(string loadingtext)
        {
            // Only an empty name gets the default text; a null name is passed on unchanged.
            if (loadingtext == "") loadingtext = "Form Açılıyor...";
            SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", loadingtext);

        }
        void LoadingHide()
        {
            SplashScreenManager.CloseForm();
        }
        private void ViewChildForm(Form _form)
        {
            LoadingShow(_form.Name);
            if (IsFormActived(_form) == false)
            {
                _form.MdiParent = MainForm;
                _form.Show();
            }
            LoadingHide();
        }
        bool IsFormActived(Form form)
        {
            bool isActivated = false;
            if (MainForm.MdiChildren.Count() > 0)
            {
                foreach (var f in MainForm.MdiChildren)
                {
                    // Matching is by Name only, so different forms sharing a Name count as one; if
                    // several children match, each is activated in turn and the last one stays
                    // active.
                    if (form.Name == f.Name)
                    {
                        Manager.Pages[f].MdiChild.Activate();
                        isActivated = true;
                    }
                }
            }
            return isActivated;
        }
    }
}
