using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Seicomm.Tests
{
    public class HelperTests : IDisposable
    {
        private readonly int language = ConfigurationSettings.LanguageIndex;

        public void Dispose()
        {
            ConfigurationSettings.LanguageIndex = language;
        }

        [Fact]
        public void TranslateFollowsTheLanguageIndex()
        {
            ConfigurationSettings.LanguageIndex = 2;
            Assert.Equal("Key", TextConversion.Translate("Ključ", "Key"));
            Assert.Equal("", TextConversion.Translate("Greška tokom", ""));
            Assert.Equal("Import", TextConversion.Translate("Import", null));

            ConfigurationSettings.LanguageIndex = 1;
            Assert.Equal("Ključ", TextConversion.Translate("Ključ", "Key"));

            ConfigurationSettings.LanguageIndex = 0;
            Assert.Equal("Кључ Љубав њива џеп Џак", TextConversion.Translate("Ključ Ljubav njiva džep Džak", "Key"));
            Assert.Equal("Импорт", TextConversion.Translate("Import", null));
        }

        [Fact]
        public void CyrillicKeepsLatinTechnicalWords()
        {
            ConfigurationSettings.LanguageIndex = 0;
            Assert.Equal("Xml датотека, PDF прилог, UTF-8, QR код, API кључ", TextConversion.Translate("Xml datoteka, PDF prilog, UTF-8, QR kod, API ključ", "x"));
        }

        [Fact]
        public void UpdateSettingIsReadBack()
        {
            bool hidden = ConfigurationSettings.StartHidden;
            try
            {
                ConfigurationSettings.UpdateSetting("StartHidden", (!hidden).ToString());
                Assert.Equal(!hidden, ConfigurationSettings.StartHidden);

                ConfigurationSettings.UpdateSetting("Language", "7");
                Assert.Equal(2, ConfigurationSettings.GetLanguageIndex());
                ConfigurationSettings.UpdateSetting("Language", "0");
                Assert.Equal(0, ConfigurationSettings.GetLanguageIndex());

                ConfigurationSettings.UpdateSetting("LastSyncEndDate", "2024-03-31");
                Assert.Equal("2024-03-31", ConfigurationSettings.Read("LastSyncEndDate"));
            }
            finally
            {
                ConfigurationSettings.UpdateSetting("StartHidden", hidden.ToString());
                ConfigurationSettings.UpdateSetting("Language", "1");
                ConfigurationSettings.UpdateSetting("LastSyncEndDate", "");
            }
        }

        [Fact]
        public void DatesAreShownTheSerbianWay()
        {
            Assert.Equal("01.03.2024", Operations.GetSerbianFormattedDate(new DateTime(2024, 3, 1)));
            Assert.Equal("01.03.2024", Operations.FormatISO_8601DateToSerbian("2024-03-01"));
            Assert.Equal("01.03.2024 10:20:30", Operations.FormatISO_8601DateTimeToSerbian("2024-03-01 10:20:30"));
            Assert.Equal("01.03.2024 10:20:30", Operations.FormatISO_8601DateTimeToSerbian("2024-03-01T10:20:30"));
            Assert.Equal("no date", Operations.FormatISO_8601DateToSerbian("no date"));
            Assert.Equal("", Operations.FormatISO_8601DateToSerbian(""));
            Assert.Equal("dateFrom=2024-03-01&dateTo=2024-03-31", Operations.GetDateSpan(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)));
        }

        [Fact]
        public void SerbianStatusKeepsTheEnglishWord()
        {
            ConfigurationSettings.LanguageIndex = 1;
            Assert.Equal("Approved (Prihvaćena)", Operations.StatusNameAlterSerbian("Approved"));
            Assert.Equal("Storno", Operations.StatusNameAlterSerbian("Storno"));
        }
    }
}
