using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZekatKalkulator
{
    public class GlavnaForma : Form
    {
        private Zlato zlato;
        private Srebro srebro;
        private Nekretnine nekretnine;

        public GlavnaForma() {
            zlato = new Zlato(dodajRed(0, "Zlato", (s, e) => zlato.form.ShowDialog()));
            srebro = new Srebro(dodajRed(1, "Srebro", (s, e) => srebro.form.ShowDialog()));
            nekretnine = new Nekretnine(dodajRed(2, "Nekretnine", (s, e) => nekretnine.form.ShowDialog()));
            dodajDugme(220, 0, "Cijena zlata", (s, e) => {
                if (new CijenaZlata(zlato).ShowDialog() == DialogResult.OK)
                    zlato.izracunajZekat();
            });
            dodajDugme(220, 1, "Cijena srebra", (s, e) => {
                if (new CijenaSrebra(srebro).ShowDialog() == DialogResult.OK)
                    srebro.izracunajZekat();
            });
            ClientSize = new Size(330, 100);
            Text = "Zekat kalkulator";
        }

        /// <summary>
        /// Dugme kategorije i labela u koju kategorija ispisuje iznos zekata.
        /// </summary>
        private Label dodajRed(int red, string naziv, EventHandler klik)
        {
            dodajDugme(8, red, naziv, klik);
            Label labelIznosZekata = new Label { Location = new Point(115, 15 + 30 * red), AutoSize = true, Text = 0.0.ToString("F2") + " KM" };
            Controls.Add(labelIznosZekata);
            return labelIznosZekata;
        }

        private void dodajDugme(int x, int red, string tekst, EventHandler klik)
        {
            Button dugme = new Button { Location = new Point(x, 10 + 30 * red), Width = 100, Text = tekst };
            dugme.Click += klik;
            Controls.Add(dugme);
        }
    }
}
