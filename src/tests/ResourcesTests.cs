/*
 * Uses xUnit to check that each bitmap property matches the manager's object of that name, that
 * the manager is reused and yields null for unknown names, and that a set culture drives lookups.
 */
namespace VideoToAviConverter.Tests {
    using System.Linq;
    using VideoToAviConverter.Properties;
    using Xunit;

    public class ResourcesTests {

        [Fact]
        public void EachBitmapPropertyReturnsTheImageStoredUnderItsName() {
            var properties = typeof(Resources).GetProperties(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(System.Drawing.Bitmap)).ToList();
            // Exactly 15 bitmap properties are expected, so adding or removing an image changes
            // this count.
            Assert.Equal(15, properties.Count);
            foreach (var property in properties) {
                var bitmap = (System.Drawing.Bitmap)property.GetValue(null);
                Assert.NotNull(bitmap);
                // Only sizes are compared, not pixels.
                Assert.Equal(((System.Drawing.Bitmap)Resources.ResourceManager.GetObject(property.Name)).Size, bitmap.Size);
            }
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal("VideoToAviConverter.Properties.Resources", Resources.ResourceManager.BaseName);
            Assert.IsType<System.Drawing.Bitmap>(Resources.ResourceManager.GetObject("convert_btn"));
            // An unknown name gives null rather than an exception.
            Assert.Null(Resources.ResourceManager.GetObject("no_such_image"));
        }

        [Fact]
        public void CultureOverridesLookupsAndFallsBackToNeutralResources() {
            var french = new System.Globalization.CultureInfo("fr-FR");
            // With createIfNotExists false, null shows no French set is loaded yet.
            Assert.Null(Resources.ResourceManager.GetResourceSet(french, false, false));
            Resources.Culture = french;
            try {
                Assert.NotNull(Resources.folder_btn);
                Assert.NotNull(Resources.ResourceManager.GetResourceSet(french, false, false));
            } finally {
                // Culture is static state, so it is reset here to keep other tests on the default
                // lookup.
                Resources.Culture = null;
            }
        }
    }
}
