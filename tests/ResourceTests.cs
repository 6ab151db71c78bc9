namespace Welbetor.IA.iPCS.CENTUMVP.ENG.TestFunc.UacsSimGuiResource.Tests {
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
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
                Assert.Equal(text.GetValue(null), Resource.ResourceManager.GetString(text.Name, null));
            }
        }
    }
}
