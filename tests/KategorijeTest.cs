using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZekatKalkulator
{
    public class KategorijeTest
    {
        /// <summary>
        /// Upisuje vrijednosti u polja forme kategorije, potvrđuje i vraća tekst labele.
        /// </summary>
        private static string zekat(System.Func<Label, Kategorija> nova, params string[] unos)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Label label = new Label();
            Kategorija kat = nova(label);
            kat.form.Show();
            TextBox[] polja = kat.form.Controls.OfType<TextBox>().ToArray();
            for (int i = 0; i < unos.Length; i++) {
                polja[i].Text = unos[i];
            }
            kat.form.AcceptButton.PerformClick();
            kat.form.Close();
            return label.Text;
        }

        [Fact]
        public void zlato()
        {
            Assert.Equal("180.85 KM", zekat(l => new Zlato(l), "100", "50", "50"));
            Assert.Equal("0.00 KM", zekat(l => new Zlato(l), "90", "1.5"));
        }

        [Fact]
        public void srebro()
        {
            Assert.Equal("35.00 KM", zekat(l => new Srebro(l), "700"));
            Assert.Equal("0.00 KM", zekat(l => new Srebro(l), "641"));
        }

        [Fact]
        public void nekretnine()
        {
            Assert.Equal("150.00 KM", zekat(l => new Nekretnine(l), "1000", "2000", "3000"));
            Assert.Equal("0.00 KM", zekat(l => new Nekretnine(l), "0", "0", "0"));
        }
    }
}
