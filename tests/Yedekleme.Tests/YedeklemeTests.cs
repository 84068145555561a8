/*
 * Checks the Yedekleme application's bundled images and its Ayarlar form. The first test finds the
 * generated Resources class through Ayarlar's assembly and reads each non-public static Bitmap
 * property by reflection. The second shows Ayarlar as an MDI child of a plain container window.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Yedekleme.Tests
{
    public class YedeklemeTests
    {
        [Fact]
        public void Every_resource_getter_finds_its_image()
        {
            var resources = typeof(Ayarlar).Assembly.GetType("Yedekleme.Properties.Resources");
            var images = resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                                  .Where(p => p.PropertyType == typeof(Bitmap)).ToList();

            // The count is fixed, so adding or removing an image means changing this number.
            Assert.Equal(26, images.Count);
            Assert.All(images, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }

        [Fact]
        public void Ayarlar_opens_as_a_child_of_the_main_window()
        {
            using (var main = new Form { IsMdiContainer = true })
            using (var ayarlar = new Ayarlar())
            {
                main.Show();
                ayarlar.MdiParent = main;
                ayarlar.Show();
                // Lets pending window messages be handled before the MDI state and title are
                // checked.
                Application.DoEvents();

                Assert.Contains(ayarlar, main.MdiChildren);
                Assert.Equal("Yedekleme Ayarları", ayarlar.Text);
            }
        }
    }
}
