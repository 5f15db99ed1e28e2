/*
 * Gold zakat category that owns a ZlatoForm, reads four amounts from it into the inherited value
 * array and shows the computed amount on its label. The rate it applies is tied to the gold price.
 */
using System.Windows.Forms;

namespace ZekatKalkulator
{
    public class Zlato : Kategorija
    {
        private ZlatoForm formZekata;
        private double cijenaZlata = 36.17;

        public Zlato(Label labelIznosZekata)
            :base(labelIznosZekata) {
            
            formZekata = new ZlatoForm(this);
            uneseneVrijednosti = new double[] {0,0,0,0};
            // Scales whatever rate the base constructor set by the default price of 36.17.
            procenatZekata *= cijenaZlata;
            nisab = 91.6;
        }

        public double novaCijenaZlata
        {
            get { return cijenaZlata; }
            // Each price change resets the rate to 0.025 times the new price, e.g. 40 gives 1.0,
            // rather than scaling the current rate.
            set { cijenaZlata = value; procenatZekata = 0.025 * cijenaZlata;}
        }

        protected override bool pokupiVrijednosti()
        {
            uneseneVrijednosti[0] = formZekata.vrijednost24K;
            uneseneVrijednosti[1] = formZekata.vrijednost22K;
            uneseneVrijednosti[2] = formZekata.vrijednost18K;
            uneseneVrijednosti[3] = formZekata.vrijednostOstalo;

            double ukupnaSuma = 0;
            foreach (double x in uneseneVrijednosti) {
                ukupnaSuma += x;
            }
            // Unlike the property category, an all-zero total still returns true; only a negative
            // total returns false.
            return (ukupnaSuma >= 0);
        }

        /// <summary>
        /// Ova metoda se poziva kada se promijeni iznos zekata.
        /// Forma mora sama da ispiše promjenu
        /// </summary>
        public override void azurirajZekat()
        {
            labelIznosZekata.Text = iznosZekata.ToString("F2") + " KM";
        }

        public override Form form
        {
            get { return formZekata; }
        }
    }
}
