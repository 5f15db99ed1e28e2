using System.Linq;
using System.Windows.Forms;

namespace ZekatKalkulator
{
    public abstract class Kategorija
    {
        protected Label labelIznosZekata;
        protected double[] uneseneVrijednosti;
        protected double nisab;
        protected double iznosZekata;
        protected double procenatZekata = 0.025;

        public Kategorija(Label labelIznosZekata) {
            this.labelIznosZekata = labelIznosZekata;
        }

        protected abstract bool pokupiVrijednosti();

        public abstract void azurirajZekat();

        public abstract Form form { get; }

        public void izracunajZekat()
        {
            bool unos = pokupiVrijednosti();
            double suma = uneseneVrijednosti.Sum();
            iznosZekata = (unos && suma >= nisab) ? suma * procenatZekata : 0;
            azurirajZekat();
        }
    }
}
