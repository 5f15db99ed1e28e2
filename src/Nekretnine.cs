/*
 * Property-value zakat category that owns a NekretnineForm built around itself. It reads three
 * amounts from that form into the inherited value array and writes the computed amount to the
 * label it was given.
 */
using System.Windows.Forms;

namespace ZekatKalkulator
{
    public class Nekretnine : Kategorija
    {
        private NekretnineForm formZekata;

        public Nekretnine(Label labelIznosZekata)
            :base(labelIznosZekata) {

            formZekata = new NekretnineForm(this);
            uneseneVrijednosti = new double[] { 0, 0, 0 };

            nisab = 0;
        }

        protected override bool pokupiVrijednosti()
        {
            uneseneVrijednosti[0] = formZekata.vrijednostZemljiste;
            uneseneVrijednosti[1] = formZekata.vrijednostProstori;
            uneseneVrijednosti[2] = formZekata.vrijednostTrgovina;
            double ukupnaSuma = 0;
            foreach (double x in uneseneVrijednosti) {
                ukupnaSuma += x;
            }
            // True only for a positive total, so three zeros give false.
            return (ukupnaSuma > 0);
        }

        /// <summary>
        /// Ova metoda se poziva kada se promijeni iznos zekata.
        /// Forma mora sama da ispiše promjenu
        /// </summary>
        public override void azurirajZekat()
        {
            // Two decimals plus the currency, e.g. 12.5 shows as "12.50 KM" under a period-decimal
            // culture.
            labelIznosZekata.Text = iznosZekata.ToString("F2") + " KM";
        }

        public override Form form
        {
            get { return formZekata; }
        }
    }
}
