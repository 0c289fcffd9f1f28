/*
 * Plain data carriers for totals: string labels plus integer counts and double amounts. MensAnos
 * adds nothing to Totais. MensRuas adds description, place and unit, person and vehicle counts,
 * and MensRua adds unit, contribution and responsible text with person and vehicle counts.
 */
namespace Condominio_Lib
{
    /// <summary>
    /// Counts are int and money amounts are double, so sums of amounts can carry binary rounding.
    /// </summary>
    public class Totais
    {
        public string anomes { get; set; }
        public string ano { get; set; }
        public string cor { get; set; }
        public string situacao { get; set; }
        public int qtdtot { get; set; }
        public int qtdpg { get; set; }
        public int qtdpgvenc { get; set; }
        public int qtdvenc { get; set; }
        public int qtdavenc { get; set; }
        public double vltot { get; set; }
        public double vlpago { get; set; }
        public double vlpagoVenc { get; set; }
        public double vlvencido { get; set; }
        public double vlavenc { get; set; }
    }
    /// <summary>
    /// Adds no members; it differs from Totais only by type.
    /// </summary>
    public class MensAnos : Totais
    { }
    public class MensRuas : Totais
    { 
        public string descricao { get; set; }
        public string local { get; set; }
        public int unidades { get; set; }
        public int pessoas { get; set; }
        public int veiculos { get; set; }
    }
    public class MensRua : Totais
    {
        public string unidade { get; set; }
        public string contribui { get; set; }
        public string responsavel { get; set; }
        public int pessoas { get; set; }
        public int veiculos { get; set; }
    }

}
