using System.Collections.Generic;
using Autodesk.Revit.DB;
using SelreRia.BimCore.Services.ElementProviders;
using SelreRia.ElementExtentions.StorageClasses;
using SelreRia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using SelreRia.GeometryAnalyzer.Models;
using Xunit;

namespace SelreRia.Tests
{
    public class ElementTests
    {
        [Fact]
        public void ProviderCollectsElementsOfItsClassOnEachCall()
        {
            var doc = new Document();
            var wallType = doc.Add(new WallType());
            var wall = doc.Add(new Wall(wallType));
            var provider = new ElementsProviderOfType(typeof(Wall));
            Assert.Equal(new[] { wall }, provider.Provide(doc));

            var secondWall = doc.Add(new Wall(wallType));
            Assert.Equal(new[] { wall, secondWall }, provider.Provide(doc));
        }

        [Fact]
        public void DeleteRemovesOnlyTheFirstPairOfThatElement()
        {
            var doc = new Document();
            var host = doc.Add(new Wall(doc.Add(new WallType())));
            var inserted = doc.Add(new FamilyInstance(null, default));
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            var second = data.AddItem(doc.Add(new Wall(null)), inserted);
            Assert.Same(host, first.RelatedElement);
            Assert.Same(inserted, first.InsertedElement);

            data.Delete(inserted);
            Assert.Equal(new[] { second }, data.Items);
            data.Delete(host);
            Assert.Equal(new[] { second }, data.Items);
        }

        [Fact]
        public void EmptyPrecollectorGivesItsOwnCuts()
        {
            var precollector = new CutsPrecollectorEmpty();
            Assert.Empty(precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
            precollector.Cuts.Add(new CutInfo());
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
        }
    }
}
