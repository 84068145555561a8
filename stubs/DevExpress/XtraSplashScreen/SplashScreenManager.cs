// Stand-in for DevExpress XtraSplashScreen: shows and closes a splash or wait window. The window is created from the
// given form type (or the default wait form), shown without blocking on the calling thread and painted at once;
// closing a window that isn't shown throws unless the caller says not to.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private static SplashScreenManager current;
        private readonly Form parentForm;
        private readonly Type formType;
        private Form shown;

        public SplashScreenManager() { }

        public SplashScreenManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            formType = splashFormType;
            UseFadeIn = useFadeIn;
            UseFadeOut = useFadeOut;
        }

        /// <summary>The manager whose window is shown now (null when none is).</summary>
        public static SplashScreenManager Default => current;

        public static bool IsSplashFormVisible => current?.shown != null && !current.shown.IsDisposed;

        /// <summary>
        /// ClosingDelay, UseFadeIn and UseFadeOut are only kept: the window shows and closes at
        /// once without fading. DevExpress fades it and waits for the delay.
        /// </summary>
        public int ClosingDelay { get; set; }
        public bool UseFadeIn { get; }
        public bool UseFadeOut { get; }
        public Type ActiveSplashFormTypeInfo => shown?.GetType();
        public bool IsWaitFormShown => shown is WaitForm && !shown.IsDisposed;

        public static void ShowForm(Type type)
        {
            ShowForm(null, type, true, true, false);
        }

        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut)
        {
            ShowForm(null, type, useFadeIn, useFadeOut, false);
        }

        public static void ShowForm(Form parentForm, Type type)
        {
            ShowForm(parentForm, type, true, true, false);
        }

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("A splash form is already shown.");
                return;
            }
            var manager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            manager.Show(CreateForm(type));
        }

        public static void ShowDefaultWaitForm()
        {
            ShowDefaultWaitForm(null, null);
        }

        public static void ShowDefaultWaitForm(string caption, string description)
        {
            if (IsSplashFormVisible) return;
            var form = new DefaultWaitForm();
            if (caption != null) form.SetCaption(caption);
            if (description != null) form.SetDescription(description);
            new SplashScreenManager().Show(form);
        }

        public static void CloseForm()
        {
            CloseForm(true);
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (!IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed.");
                return;
            }
            current.Close();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm)
        {
            // closingDelay and parentForm are ignored in this stub, while DevExpress waits that
            // long before closing.
            CloseForm(throwExceptionIfAlreadyClosed);
        }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible)
            {
                if (current == this) return;
                throw new InvalidOperationException("A splash form is already shown.");
            }
            Show(formType != null ? CreateForm(formType) : new DefaultWaitForm());
        }

        public void CloseWaitForm()
        {
            if (current != this || shown == null) throw new InvalidOperationException("Wait Form is not shown.");
            Close();
        }

        public void SetWaitFormCaption(string caption)
        {
            (shown as WaitForm)?.SetCaption(caption);
            shown?.Update();
        }

        public void SetWaitFormDescription(string description)
        {
            (shown as WaitForm)?.SetDescription(description);
            shown?.Update();
        }

        public void SendCommand(Enum cmd, object arg)
        {
            if (shown is SplashScreen splash) splash.ProcessCommand(cmd, arg);
            else if (shown is WaitForm wait) wait.ProcessCommand(cmd, arg);
            shown?.Update();
        }

        private static Form CreateForm(Type type)
        {
            if (type == null) return new DefaultWaitForm();
            return (Form)Activator.CreateInstance(type);
        }

        /// <summary>
        /// The window lives on the calling thread, so it repaints only when that thread pumps
        /// messages or Update is called. DevExpress runs splash forms on a thread of their own.
        /// </summary>
        private void Show(Form form)
        {
            shown = form;
            current = this;
            form.ShowInTaskbar = false;
            if (parentForm != null && parentForm.IsHandleCreated && parentForm.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                var r = parentForm.Bounds;
                form.Location = new Point(r.X + (r.Width - form.Width) / 2, r.Y + (r.Height - form.Height) / 2);
            }
            form.Show();
            form.Update();
        }

        private void Close()
        {
            var form = shown;
            shown = null;
            if (current == this) current = null;
            if (form != null && !form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && shown != null) Close();
            base.Dispose(disposing);
        }

        /// <summary>The wait form shown when no form type is given.</summary>
        private sealed class DefaultWaitForm : WaitForm
        {
            public DefaultWaitForm()
            {
                ClientSize = new Size(250, 76);
                Controls.Add(new ProgressPanel { Dock = DockStyle.Fill });
            }
        }
    }
}
