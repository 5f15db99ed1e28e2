namespace ZekatKalkulator
{
    public class NekretnineForm : KategorijaForm
    {
        public NekretnineForm(Nekretnine kat)
            :base(kat, "Nekretnine", "Zemljište (KM)", "Poslovni prostori (KM)", "Trgovina (KM)") {
        }

        public double vrijednostZemljiste { get { return vrijednost(0); } }
        public double vrijednostProstori { get { return vrijednost(1); } }
        public double vrijednostTrgovina { get { return vrijednost(2); } }
    }
}
