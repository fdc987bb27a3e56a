/*
 * Checks the resource accessor's labels: each has neutral text, the Russian set holds each label
 * on its own, Russian text is chosen through either the explicit culture or the UI culture, and an
 * untranslated culture gets neutral text. Tests change static culture state, so each instance
 * saves it and restores it in Dispose.
 */
namespace HandBrakeWPF.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;

    using HandBrakeWPF.Properties;

    using Xunit;

    public class ResourcesUITests : IDisposable
    {
        /// <summary>
        /// xUnit builds a fresh instance for each test and disposes it afterwards, so this holds
        /// the culture from before that test ran.
        /// </summary>
        private readonly CultureInfo savedCulture = ResourcesUI.Culture;

        public void Dispose()
        {
            ResourcesUI.Culture = this.savedCulture;
        }

        [Fact]
        public void EveryLabelResolvesInTheNeutralCulture()
        {
            ResourcesUI.Culture = CultureInfo.InvariantCulture;
            foreach (PropertyInfo property in Labels())
            {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name + " has no text");
            }
        }

        [Fact]
        public void RussianResourcesHoldEveryLabel()
        {
            // With tryParents false only the "ru" set is returned, so a label missing from Russian
            // reads as null instead of falling back to neutral text.
            ResourceSet russian = ResourcesUI.ResourceManager.GetResourceSet(new CultureInfo("ru"), true, false);
            Assert.NotNull(russian);
            foreach (PropertyInfo property in Labels())
            {
                Assert.False(string.IsNullOrEmpty(russian.GetString(property.Name)), property.Name + " has no Russian text");
            }
        }

        [Fact]
        public void RussianCultureGivesRussianLabels()
        {
            string russian = ResourcesUI.ResourceManager.GetResourceSet(new CultureInfo("ru"), true, false).GetString(nameof(ResourcesUI.MainView_StartEncode));
            // Requires the Russian text to differ from neutral; otherwise the equality checks
            // below would pass without a translation.
            Assert.NotEqual(Neutral(nameof(ResourcesUI.MainView_StartEncode)), russian);

            ResourcesUI.Culture = new CultureInfo("ru");
            Assert.Equal(russian, ResourcesUI.MainView_StartEncode);

            CultureInfo savedUICulture = CultureInfo.CurrentUICulture;
            try
            {
                // With Culture null, lookups follow the UI culture, so "ru-RU" is expected to
                // reach the "ru" text through parent fallback.
                ResourcesUI.Culture = null;
                CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
                Assert.Equal(russian, ResourcesUI.MainView_StartEncode);
            }
            finally
            {
                CultureInfo.CurrentUICulture = savedUICulture;
            }
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutral()
        {
            ResourcesUI.Culture = new CultureInfo("de");
            Assert.Equal(Neutral(nameof(ResourcesUI.MainView_StartEncode)), ResourcesUI.MainView_StartEncode);
        }

        private static IEnumerable<PropertyInfo> Labels()
        {
            // Keeping only string properties leaves out static members such as ResourceManager and
            // Culture.
            foreach (PropertyInfo property in typeof(ResourcesUI).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (property.PropertyType == typeof(string))
                {
                    yield return property;
                }
            }
        }

        private static string Neutral(string name)
        {
            return ResourcesUI.ResourceManager.GetString(name, CultureInfo.InvariantCulture);
        }
    }
}
