/*
 * Checks through FormDriver that loading keys and saving results read and write files in the
 * encoding typed into each combo box, with each file dialog preset to a fresh file and closed by
 * FormDriver's timer.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace YandexParser.Tests
{
    public class FileJobTests
    {
        /// <summary>
        /// Cyrillic text in this code page has different bytes from UTF-8, so a wrong encoding
        /// shows up as mismatched text.
        /// </summary>
        private static readonly Encoding Cp1251 = Encoding.GetEncoding("windows-1251");

        // A folder of its own: Mono's file dialog deadlocks on closing while it makes thumbnails
        // of the images in the folder it shows.
        private static string NewFile()
        {
            return Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "keys.txt");
        }

        [Fact]
        public void LoadKeysReadsTheFileInTheChosenEncodingAndLocksDirectRequests()
        {
            string file = NewFile();
            File.WriteAllText(file, "купить слона\r\nпогода Москва", Cp1251);
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<ComboBox>("cbLoadKeys").Text = "windows-1251";
                // Presetting FileName makes the dialog open on this file, so the timer's
                // AcceptButton click picks it.
                driver.Get<OpenFileDialog>("openFileDialog1").FileName = file;
                // Checked first, so the disabled state after the load can only come from loading
                // keys.
                Assert.True(driver.Get<TextBox>("tbSpecZaproc").Enabled);

                driver.Press("btnLoadKeys");

                Assert.Equal("купить слона\r\nпогода Москва", driver.Get<TextBox>("tbKeys").Text);
                Assert.False(driver.Get<TextBox>("tbSpecZaproc").Enabled);
            }
        }

        [Fact]
        public void SaveKeepsHostsOnceOrEveryLineAsItIs()
        {
            string file = NewFile();
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<TextBox>("tbOutput").Text = "http://пример.рф/a/b\r\nhttps://ya.ru/x\r\nhttp://пример.рф/c\r\nhttp://ya.ru";
                driver.Get<ComboBox>("cbSave").Text = "windows-1251";
                driver.Get<SaveFileDialog>("saveFileDialog1").FileName = file;

                driver.Press("btnSave");
                Assert.Equal(new[] { "пример.рф", "ya.ru" }, File.ReadAllLines(file, Cp1251));

                driver.Get<CheckBox>("cbOnlyHosts").Checked = false;
                driver.Get<CheckBox>("cbKillDoubles").Checked = false;
                driver.Press("btnSave");
                // Unchecked, every line is kept in order with only its scheme cut, and the file is
                // overwritten rather than appended, since exactly four lines remain.
                Assert.Equal(new[] { "пример.рф/a/b", "ya.ru/x", "пример.рф/c", "ya.ru" }, File.ReadAllLines(file, Cp1251));
            }
        }
    }
}
