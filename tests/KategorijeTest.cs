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
        /// Upisuje vrijednosti u polja forme i potvrđuje je, kao korisnik tipkom Enter.
        /// </summary>
        private static void potvrdi(Form forma, params string[] unos)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            forma.Show();
            TextBox[] polja = forma.Controls.OfType<TextBox>().ToArray();
            for (int i = 0; i < unos.Length; i++) {
                polja[i].Text = unos[i];
            }
            forma.AcceptButton.PerformClick();
            forma.Close();
        }

        private static string zekat(System.Func<Label, Kategorija> nova, params string[] unos)
        {
            Label label = new Label();
            potvrdi(nova(label).form, unos);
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

        [Fact]
        public void cijenaSrebra()
        {
            Label label = new Label();
            Srebro srebro = new Srebro(label);
            potvrdi(new CijenaSrebra(srebro), "3");
            Assert.Equal(3, srebro.novaCijenaSrebra);
            potvrdi(srebro.form, "700");
            Assert.Equal("52.50 KM", label.Text);
            potvrdi(new CijenaSrebra(srebro));
            Assert.Equal(3, srebro.novaCijenaSrebra);
        }

        [Fact]
        public void cijenaZlata()
        {
            Label label = new Label();
            Zlato zlato = new Zlato(label);
            potvrdi(new CijenaZlata(zlato), "40");
            potvrdi(zlato.form, "200");
            Assert.Equal("200.00 KM", label.Text);
        }
    }
}
