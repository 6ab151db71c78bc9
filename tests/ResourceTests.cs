/*
 * Checks the string properties of Resource by reflection. One test checks that each property gives
 * non-empty text under the invariant culture. Another checks that ResourceManager is one cached
 * instance whose lookups match the properties. The last checks that Resource.Culture chooses the
 * table when set, and that the thread's CurrentUICulture chooses it when Culture is null.
 */
namespace Welbetor.IA.iPCS.CENTUMVP.ENG.TestFunc.UacsSimGuiResource.Tests {
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using Xunit;
    
    /// <summary>
    /// Resource.Culture is static, so every test that reads or sets it stays in this one class,
    /// whose tests xunit runs one after another.
    /// </summary>
    public class ResourceTests {
        
        private static readonly PropertyInfo[] Texts = typeof(Resource)
            .GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string))
            .ToArray();
        
        [Fact]
        public void EveryPropertyReadsItsTextFromTheEmbeddedTable() {
            Resource.Culture = CultureInfo.InvariantCulture;
            try {
                // This count must change whenever a text property is added to or removed from
                // Resource.
                Assert.Equal(41, Texts.Length);
                foreach (PropertyInfo text in Texts) {
                    Assert.False(string.IsNullOrEmpty((string)text.GetValue(null)), text.Name);
                }
            }
            finally {
                Resource.Culture = null;
            }
        }
        
        [Fact]
        public void ResourceManagerIsCachedAndGivesWhatThePropertiesGive() {
            Assert.Same(Resource.ResourceManager, Resource.ResourceManager);
            foreach (PropertyInfo text in Texts) {
                // A null culture here means CurrentUICulture, which is also what the properties
                // use while Resource.Culture is null, so this relies on the other tests resetting
                // Culture.
                Assert.Equal(text.GetValue(null), Resource.ResourceManager.GetString(text.Name, null));
            }
        }
        
        [Fact]
        public void CultureOrElseTheThreadsUICultureChoosesTheTable() {
            CultureInfo japanese = new CultureInfo("ja");
            CultureInfo french = new CultureInfo("fr");
            CultureInfo threadCulture = CultureInfo.CurrentUICulture;
            // With tryParents false, a ja table must exist in its own right rather than fall back
            // to the neutral table.
            ResourceSet japaneseTable = Resource.ResourceManager.GetResourceSet(japanese, true, false);
            Assert.NotNull(japaneseTable);
            CultureInfo.CurrentUICulture = japanese;
            try {
                foreach (PropertyInfo text in Texts) {
                    string japaneseText = japaneseTable.GetString(text.Name);
                    Assert.NotNull(japaneseText);
                    Resource.Culture = japanese;
                    Assert.Equal(japaneseText, text.GetValue(null));
                    Resource.Culture = french;
                    // The test expects fr to give the invariant text even though the thread is set
                    // to ja, so a set Culture must take precedence over the thread's culture.
                    Assert.Equal(Resource.ResourceManager.GetString(text.Name, CultureInfo.InvariantCulture), text.GetValue(null));
                    Resource.Culture = null;
                    // Culture is back to null, so the ja CurrentUICulture set above chooses the
                    // table.
                    Assert.Equal(japaneseText, text.GetValue(null));
                }
            }
            finally {
                Resource.Culture = null;
                CultureInfo.CurrentUICulture = threadCulture;
            }
        }
    }
}
