namespace HandBrakeWPF.Tests
{
    using System.Globalization;
    using System.Reflection;

    using HandBrakeWPF.Properties;

    using Xunit;

    public class ResourcesUITests
    {
        [Fact]
        public void EveryLabelResolvesInTheNeutralCulture()
        {
            CultureInfo saved = ResourcesUI.Culture;
            try
            {
                ResourcesUI.Culture = CultureInfo.InvariantCulture;
                foreach (PropertyInfo property in typeof(ResourcesUI).GetProperties(BindingFlags.Public | BindingFlags.Static))
                {
                    if (property.PropertyType == typeof(string))
                    {
                        string value = (string)property.GetValue(null);
                        Assert.False(string.IsNullOrEmpty(value), property.Name + " has no text");
                    }
                }
            }
            finally
            {
                ResourcesUI.Culture = saved;
            }
        }
    }
}
