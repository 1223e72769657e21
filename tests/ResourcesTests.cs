/*
 * Checks the static resource properties through reflection. Every string property must hold text
 * that formats with ten arguments. Reading a property again after setting the culture to fr-FR
 * must give the same text as before. The culture is shared static state, so the second test always
 * sets it back to null.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Perforce.P4VS_StartPage;
using Xunit;

namespace StartPage.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryPropertyReturnsAFormattableText()
        {
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();
            var arguments = Enumerable.Range(0, 10).Select(i => (object)("arg" + i)).ToArray();

            Assert.Equal(444, properties.Count);
            foreach (var property in properties)
            {
                var text = (string)property.GetValue(null);
                Assert.True(text != null, property.Name + " has no resource");
                // A format item above {9} or an unmatched brace makes this throw and fails the
                // test. The formatted result is not used.
                string.Format(text, arguments);
            }
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralText()
        {
            var neutral = Resources.WorkspacesWindowControl_WorkspaceExistsWarning;
            try
            {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal(neutral, Resources.WorkspacesWindowControl_WorkspaceExistsWarning);
            }
            finally
            {
                Resources.Culture = null;
            }
        }
    }
}
