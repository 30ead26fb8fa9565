/*
 * Checks, without running WPF, that the library's resources match what its code names. One test
 * reads every x:Key in the copied Generic.xaml and requires each value of the public static
 * properties of three style classes among them. The other opens the assembly's g.resources stream
 * and looks for the compiled dictionary and the warning image.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace Axis.Themes.Tests {
    /// <summary>
    /// Checks what the library's pack URIs and key names load; WPF itself does not run here.
    /// </summary>
    public class ResourceTests {

        /// <summary>
        /// The XAML language namespace, so only x:Key attributes are collected and a plain Key
        /// attribute is not.
        /// </summary>
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        [Fact]
        public void GenericDictionaryDefinesEveryPredefinedKey() {
            var keys = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Generic.xaml"))
                                .Descendants()
                                .Select(element => (string)element.Attribute(Xaml + "Key"))
                                .Where(key => key != null)
                                .ToList();

            // GetValue(null) works only because these properties are static; a non-string value
            // would make the cast throw.
            var expected = new[] { typeof(AxisStyles), typeof(WizardStyles), typeof(ConstantResources) }
                .SelectMany(type => type.GetProperties(BindingFlags.Public | BindingFlags.Static))
                .Select(property => (string)property.GetValue(null))
                .ToList();

            // Pins the count, so adding or removing a property fails here until this number
            // changes.
            Assert.Equal(39, expected.Count);
            // Except ignores extra dictionary keys; only keys named in code but missing from the
            // XAML fail.
            Assert.Empty(expected.Except(keys));
        }

        [Fact]
        public void AssemblyHoldsTheResourcesItsPackUrisLoad() {
            var assembly = typeof(AxisStyles).Assembly;
            using var stream = assembly.GetManifestResourceStream("Axis.Themes.g.resources");
            Assert.NotNull(stream);
            using var reader = new ResourceReader(stream);
            var names = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToList();

            // Names are compared exactly, in the lowercase form with .baml that the compiled
            // entries carry.
            Assert.Contains("themes/generic.baml", names);
            Assert.Contains("themes/warning.png", names);
        }
    }
}
