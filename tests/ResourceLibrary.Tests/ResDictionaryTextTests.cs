/*
 * Checks the string properties of ResDictionaryText through reflection: each must return nonempty
 * text, lookup by name through its ResourceManager must match a property or give null, and a
 * culture with no texts of its own must fall back to the neutral ones. The culture test changes
 * static shared state, so it restores it in a finally block.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ResourceLibrary.Resources.Tests {
    public class ResDictionaryTextTests {
        private static PropertyInfo[] TextProperties() {
            return typeof(ResDictionaryText).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
        }

        [Fact]
        public void EveryPropertyReturnsItsText() {
            var properties = TextProperties();
            // Any text added to or removed from ResDictionaryText must change this count.
            Assert.Equal(65, properties.Length);
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Save as", ResDictionaryText.SaveAsBtnToolTip);
        }

        [Fact]
        public void LookupByNameGivesThePropertyTextOrNull() {
            Assert.Equal(ResDictionaryText.WarningWord, ResDictionaryText.ResourceManager.GetString("WarningWord"));
            Assert.Null(ResDictionaryText.ResourceManager.GetString("NoSuchName"));
        }

        [Fact]
        public void CultureWithoutTextsFallsBackToNeutral() {
            var neutral = ResDictionaryText.ResourceManager.GetString("LegendWord", CultureInfo.InvariantCulture);
            try {
                ResDictionaryText.Culture = new CultureInfo("ru-RU");
                Assert.Equal(neutral, ResDictionaryText.LegendWord);
            } finally {
                // Resetting to null keeps the ru-RU culture from leaking into later tests that
                // read properties.
                ResDictionaryText.Culture = null;
            }
            Assert.Equal(neutral, ResDictionaryText.LegendWord);
        }
    }
}
