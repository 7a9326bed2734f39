/*
 * xUnit tests that write text to prova.txt, build a Readfile on it and check arr, contatore,
 * fileCorrupt and sourcefile. The corrupt-file cases expect a dialog titled Warning, which a
 * WinForms timer closes so the constructor can return. The path case creates sourcefile.txt in the
 * working directory and deletes it in a finally block.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace provaEvento1
{
    public class ReadfileTest
    {
        string predefinito = Directory.GetCurrentDirectory() + "\\sourcefile.txt";

        Readfile Leggi(string testo)
        {
            // Overwrites prova.txt on each call, resolved against the working directory just as
            // predefinito is.
            File.WriteAllText("prova.txt", testo);
            return new Readfile("prova.txt");
        }

        [Fact]
        public void LeggeIlFile()
        {
            Readfile lettore = Leggi("uno\ndue\n");
            Assert.Equal(new object[] { "uno", "due" }, lettore.arr.ToArray());
            Assert.Equal(2, lettore.contatore);
            Assert.False(lettore.fileCorrupt);
            Assert.Equal(predefinito, lettore.sourcefile);
        }

        [Theory]
        [InlineData("uno\ndue tre\nquattro\n")]
        [InlineData("uno\n\nquattro\n")]
        public void RifiutaIlFileCorrotto(string testo)
        {
            string titolo = null;
            Timer timer = new Timer();
            // A modal dialog runs its own message loop, so Tick still fires while the constructor
            // blocks; the handler records the first open form's title and closes it.
            timer.Tick += delegate
            {
                if (Application.OpenForms.Count > 0)
                {
                    titolo = Application.OpenForms[0].Text;
                    Application.OpenForms[0].Close();
                }
            };
            timer.Start();
            Readfile lettore = Leggi(testo);
            timer.Stop();
            Assert.True(lettore.fileCorrupt);
            Assert.Equal("Warning", titolo);
            Assert.Equal(new object[] { "uno" }, lettore.arr.ToArray());
            Assert.Equal(0, lettore.contatore);
        }

        [Fact]
        public void CambiaIlPercorso()
        {
            File.WriteAllText(predefinito, "");
            try
            {
                Assert.Equal("prova.txt", Leggi("uno\n").sourcefile);
                Assert.Empty(new Readfile("").arr);
            }
            finally
            {
                File.Delete(predefinito);
            }
        }
    }
}
