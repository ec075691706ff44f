namespace DalleDex.Entegrasyon.Pazaryeri
{
	/// <summary>
	/// Kinds of marketplace sync job, stored as int; the numbers are persisted, so existing values
	/// must not be renumbered.
	/// </summary>
	public enum tipi : int {
		/// <summary>
		/// Tanımsız  = 0
		/// </summary>
		tanımsız = 0,
		/// <summary>
		/// Fiyat  = 1
		/// </summary>
		Fiyat = 1,
		/// <summary>
		/// Stok  = 2
		/// </summary>
		Stok = 2,
		/// <summary>
		/// FiyatStok  = 3
		/// </summary>
		FiyatStok = 3,
		/// <summary>
		/// FaturaGonderim  = 4
		/// </summary>
		FaturaGonderim = 4,
		/// <summary>
		/// UrunAcma  = 5
		/// </summary>
		UrunAcma = 5,
		/// <summary>
		/// UrunGuncelleme  = 6
		/// </summary>
		UrunGuncelleme = 6,
		/// <summary>
		/// TedarikEdilemiyor  = 7
		/// </summary>
		TedarikEdilemiyor = 7,
		/// <summary>
		/// SatisaKapaAc  = 8
		/// </summary>
		SatisaKapaAc = 8,
		/// <summary>
		/// Iade  = 9
		/// </summary>
		Iade = 9,
		/// <summary>
		/// Kampanya  = 10
		/// </summary>
		Kampanya = 10
	}
}
