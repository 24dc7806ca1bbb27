/*
 * Loads the GUI texts from the program folder and checks that CLanguage.Get returns a real text,
 * not the "<id>" form, for every proxyText id.
 */
using System;
using System.IO;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ShippedEnglishFileHasATextForEveryId()
        {
            ProgramFolder.Enter();
            string language;
            Assert.True(CLanguage.LoadGuiLanguage(out language));
            foreach (proxyText id in Enum.GetValues(typeof(proxyText)))
                Assert.NotEqual("<" + id + ">", CLanguage.Get(id));
        }
    }
}
