using System.Reflection;
using Xunit;

namespace MaildirDuplicatesRemover
{
    public class MainWindowTests
    {
        static string Normalize(MainWindow window, string text)
        {
            object[] arguments = new object[] { text };
            typeof(MainWindow).GetMethod("NormalizeCharacters", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, arguments);
            return (string)arguments[0];
        }

        [Fact]
        public void NormalizeCharactersDecodesByItsBranchRules()
        {
            using (MainWindow window = new MainWindow())
            {
                Assert.Equal("charset=UTF-8\nCafé", Normalize(window, "charset=UTF-8\r\nCaf=C3=A9"));
                Assert.Equal("Caf=C3=A9", Normalize(window, "Caf=C3=A9"));
                Assert.Equal(".Entwürfe", Normalize(window, ".Entw&APw-rfe"));
                Assert.Equal("&APw-", Normalize(window, "&APw-"));
            }
        }
    }
}
