using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SelreRia.Revit.Extentions.Common.Controls;
using SelreRia.SmartBrowser.Mui;
using SelreRia.SplitExtentions.HelperClasses;
using Xunit;

namespace SelreRia.Tests
{
    public class LocalizationTests : IDisposable
    {
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentUICulture;

        public LocalizationTests()
        {
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Strings.de.txt"),
                new[] { "labelOther=Sonstiges", "greeting=Hallo {0}!", "okButton=Weiter", "form=Fenster", "length=Länge" });
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
        }

        public void Dispose() => Thread.CurrentThread.CurrentUICulture = _culture;

        [Fact]
        public void SmartBrowserLooksUpTheLanguagesTable()
        {
            Assert.Equal("Sonstiges", SmartBrowserMui.GetString("labelOther", "Other"));
            Assert.Equal("Missing", SmartBrowserMui.GetString("missing", "Missing"));
            Assert.Equal("Hallo Welt!", SmartBrowserMui.GetString("greeting", new object[] { "Welt" }));

            var form = new Form { Name = "form" };
            var button = new Button { Name = "okButton", Text = "OK" };
            var label = new Label { Name = "unknown", Text = "As is" };
            form.Controls.Add(new Panel { Controls = { button, label } });
            SmartBrowserMui.SetControlsText(form);
            Assert.Equal(new[] { "Fenster", "Weiter", "As is" }, new[] { form.Text, button.Text, label.Text });
        }

        [Fact]
        public void DescriptionWrapsTheLocalizedText()
        {
            Assert.Equal("[Länge]", new LocalizedAttributeSplitExtensions("length", "Length", "[", "]").Description);
            Assert.Equal("Width", ((DescriptionAttribute)new LocalizedAttributeSplitExtensions("width", "Width")).Description);
        }

        [Fact]
        public void GroupFieldIsTranslatedOutsideEnglish()
        {
            Assert.Equal("Sonstiges", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));

            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
        }
    }
}
