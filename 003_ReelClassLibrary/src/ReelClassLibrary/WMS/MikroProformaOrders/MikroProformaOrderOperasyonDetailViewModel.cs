/*
 * Line shape held in MikroProformaOrderOperasyonViewModel.Details. It carries ids of both the
 * proforma order and its line, stock and name fields, and three decimal quantities that nothing
 * here relates to each other.
 */
namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderOperasyonDetailViewModel
    {
        public int MikroProformaOrderId { get; set; }
        public int MikroProformaOrderDetailId { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public string SorumlulukMerkeziAdi { get; set; }
        public string ProjeKodu { get; set; }
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public decimal Miktar { get; set; }
        public decimal ProformaMiktar { get; set; }
        public decimal TeslimMiktari { get; set; }
    }
}
