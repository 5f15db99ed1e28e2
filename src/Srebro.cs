using System.Windows.Forms;

namespace ZekatKalkulator
{
    public class Srebro : Kategorija
    {
        private SrebroForm formZekata;
        private double cijenaSrebra = 2.00;

        public Srebro(Label labelIznosZekata)
            :base(labelIznosZekata) {

            formZekata = new SrebroForm(this);
            uneseneVrijednosti = new double[] {0};
            procenatZekata *= cijenaSrebra;
            // 200 dirhams of 7/10 mithqal, the mithqal taken from the gold nisab (91.6 g = 20
            // mithqals, 4.58 g): 200 × 0.7 × 4.58 = 641.2 g.
            nisab = 641.2;
        }

        public double novaCijenaSrebra
        {
            get { return cijenaSrebra; }
            set { cijenaSrebra = value; procenatZekata = 0.025 * cijenaSrebra;}
        }

        protected override bool pokupiVrijednosti()
        {
            uneseneVrijednosti[0] = formZekata.vrijednostSrebro;
            return (uneseneVrijednosti[0] >= 0);
        }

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
