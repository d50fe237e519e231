using System;
using System.Linq;
using Autodesk.Revit.DB;
using SelreRia.Revit.Extentions.Calculate.Heating;
using SelreRia.Revit.Extentions.Common.Controls;
using SelreRia.Revit.Extentions.Forms;
using Xunit;

namespace SelreRia.Tests
{
    [Collection(ConsoleOutput.Collection)]
    public class RevitExtentionsTests
    {
        private static FailureProcessingResult Preprocess(FailureMessageAccessor failure, out string shown)
        {
            var result = FailureProcessingResult.Continue;
            shown = ConsoleOutput.Of(() => result = new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(new[] { failure })));
            return result;
        }

        [Fact]
        public void CantReplaceWarningSwallowerRollsBackOrContinues()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());
            var tried = new[] { FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements };

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(new FailureMessageAccessor(other, tried), out var shown));
            Assert.Contains("Cannot resolve failures", shown);

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                Preprocess(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB), out shown));
            Assert.Equal("", shown);

            Assert.Equal(FailureProcessingResult.Continue, Preprocess(new FailureMessageAccessor(other, tried.Take(2).ToArray()), out shown));
            Assert.Equal("", shown);
        }

        [Fact]
        public void RowsSortByDefaultIndexAndRadiatorPrintsItsValues()
        {
            var rows = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(null, 0, i, false)).ToList();
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { 0, 1, 2 }, rows.Select(r => r.defaultIndex));

            var symbol = new Document().Add(new FamilySymbol());
            Assert.Equal("symbolId=1;Power=500;Length=2", new RadiatorSymbolInfo(symbol, 500, 2).ToString());
        }
    }
}
