using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using SelreRia.BimCore.Services.ElementProviders;
using SelreRia.Revit.Extentions.Forms;

namespace SelreRia.Example
{
    /// <summary>
    /// Plays Revit's part with the stand-in API: fills a document, lists its walls and hands the
    /// failure preprocessor the failures of a transaction.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var doc = new Document();
            var concrete = doc.Add(new WallType { Name = "Concrete 200" });
            doc.Add(new Wall(concrete));
            doc.Add(new Wall(doc.Add(new WallType { Name = "Brick 115" })));
            doc.Add(new FamilyInstance(doc.Add(new FamilySymbol { Name = "Beam 300x600" }), StructuralType.Beam));

            foreach (var wall in new ElementsProviderOfType(typeof(Wall)).Provide(doc))
            {
                Console.WriteLine($"Wall {wall.Id}: {((Wall)wall).WallType.Name}");
            }

            var swallower = new CantReplaceWarningSwallower();
            var other = new FailureDefinitionId(Guid.NewGuid());
            Console.WriteLine("Warning: " + swallower.PreprocessFailures(new FailuresAccessor(new[] { new FailureMessageAccessor(other) })));
            Console.WriteLine("Type failure: " + swallower.PreprocessFailures(new FailuresAccessor(new[]
                { new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB) })));
            Console.WriteLine("Tried three times: " + swallower.PreprocessFailures(new FailuresAccessor(new[]
                { new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements) })));
        }
    }
}
