namespace ZekatKalkulator
{
    public class SrebroForm : KategorijaForm
    {
        public SrebroForm(Srebro kat)
            :base(kat, "Srebro", "Srebro (g)") {
        }

        public double vrijednostSrebro { get { return vrijednost(0); } }
    }
}
