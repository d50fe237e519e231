using System;
using System.Linq;
using SelreRia.Wpf.Extensions.Base;
using SelreRia.Wpf.Preload;
using Xunit;

namespace SelreRia.Tests
{
    public class WpfFoundationTests
    {
        [Fact]
        public void PreloaderLoadsEveryLibraryItNames()
        {
            Preloader.Load();
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            Assert.Subset(loaded.ToHashSet(), new[]
            {
                "SelreRia.Wpf.Extensions", "SelreRia.Wpf.Styles", "SelreRia.Wpf.Controls", "SelreRia.Wpf.Common", "Ac.WpfControls",
                "SelreRia.TreeListViewControl", "SelreRia.HelpWindow", "SelreRia.Microsoft.Xaml.Behaviors", "SelreRia.DataAnalytics"
            }.ToHashSet());
        }

        [Fact]
        public void CloseViewRaisesCloseWithTheResult()
        {
            var model = new ViewModelBase();
            bool? closedWith = null;
            model.Close += result => closedWith = result;
            Assert.True(model.CanClose());
            model.CloseView(false);
            Assert.False(closedWith);
            model.CloseView(true);
            Assert.True(closedWith);
        }
    }
}
