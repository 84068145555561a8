using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs steps from a shown window on a WinForms UI thread of their own, where the WinForms SynchronizationContext
/// is installed as in a program's window; what they throw comes back to the test.
/// </summary>
static class UiIsParcacigi
{
    public static void Calistir(TimeSpan sure, Action adimlar)
    {
        Exception hata = null;
        var ui = new Thread(() =>
        {
            var form = new Form();
            form.Shown += (s, e) =>
            {
                try
                {
                    Assert.IsType<WindowsFormsSynchronizationContext>(SynchronizationContext.Current);
                    adimlar();
                }
                catch (Exception ex) { hata = ex; }
                finally { form.Close(); }
            };
            Application.Run(form);
        }) { IsBackground = true };
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        Assert.True(ui.Join(sure), "the window's steps did not end in " + sure);
        if (hata != null) ExceptionDispatchInfo.Capture(hata).Throw();
    }
}
