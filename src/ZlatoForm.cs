namespace ZekatKalkulator
{
    public class ZlatoForm : KategorijaForm
    {
        public ZlatoForm(Zlato kat)
            :base(kat, "Zlato", "Zlato 24K (g)", "Zlato 22K (g)", "Zlato 18K (g)", "Ostalo zlato (g)") {
        }

        public double vrijednost24K { get { return vrijednost(0); } }
        public double vrijednost22K { get { return vrijednost(1); } }
        public double vrijednost18K { get { return vrijednost(2); } }
        public double vrijednostOstalo { get { return vrijednost(3); } }
    }
}
