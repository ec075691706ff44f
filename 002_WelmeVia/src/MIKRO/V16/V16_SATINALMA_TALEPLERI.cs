/*
 * Holds the values of one row as auto-properties, each tagged with a Description string giving a
 * SQL Server column type and, for nvarchar, a length after the dash. No method reads or checks any
 * property, so lengths, ranges and any relation between the quantity or date columns are left to
 * the callers that fill and read it. Its first sixteen columns follow the same common pattern,
 * under the stl_ prefix, as V16_SATINALMA_SARTLARI and V16_SATIS_SARTLARI.
 */
using System;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SATINALMA_TALEPLERI : MIKROBASE
    {
        /// <summary>
        /// Assigns nothing, so ints read 0, flags false, strings null and dates DateTime.MinValue
        /// until a caller sets them.
        /// </summary>
        public V16_SATINALMA_TALEPLERI()
        {

        }


				/// <summary>
				/// The trailing asterisk belongs to the Description text and marks this column
				/// apart from stl_KaynakSip_uid, whose Description is the bare "uniqueidentifier".
				/// </summary>
				[System.ComponentModel.Description("uniqueidentifier*")]
				public Guid stl_Guid { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_DBCno { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_SpecRECno { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool stl_iptal { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_fileid { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool stl_hidden { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool stl_kilitli { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool stl_degisti { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_checksum { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_create_user { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime stl_create_date { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_lastup_user { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime stl_lastup_date { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-4")]
				public string stl_special1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-4")]
				public string stl_special2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-4")]
				public string stl_special3 { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_firmano { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_subeno { get; set; }
								
				
				/// <summary>
				/// Neither of these two datetime columns is checked against the other. Both start
				/// at DateTime.MinValue, which a SQL Server datetime column cannot store.
				/// </summary>
				[System.ComponentModel.Description("datetime")]
				public DateTime stl_tarihi { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime stl_teslim_tarihi { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-20")]
				public string stl_evrak_seri { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_evrak_sira { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_satir_no { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-50")]
				public string stl_belge_no { get; set; }
								
				
				[System.ComponentModel.Description("datetime")]
				public DateTime stl_belge_tarihi { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_Sor_Merk { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_Stok_kodu { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_Satici_Kodu { get; set; }
								
				
				/// <summary>
				/// These are float-typed decimals. Nothing here keeps stl_teslim_miktari within
				/// stl_miktari, so any pair of values, including negatives, can be held.
				/// </summary>
				[System.ComponentModel.Description("float")]
				public decimal stl_miktari { get; set; }
								
				
				[System.ComponentModel.Description("float")]
				public decimal stl_teslim_miktari { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-50")]
				public string stl_aciklama { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-50")]
				public string stl_aciklama2 { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_depo_no { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool stl_kapat_fl { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_projekodu { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_parti_kodu { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_lot_no { get; set; }
								
				
				[System.ComponentModel.Description("int")]
				public int stl_OnaylayanKulNo { get; set; }
								
				
				[System.ComponentModel.Description("bit")]
				public bool stl_cagrilabilir_fl { get; set; }
								
				
				/// <summary>
				/// tinyint maps to byte, so only 0 to 255 fits without a cast.
				/// </summary>
				[System.ComponentModel.Description("tinyint")]
				public byte stl_harekettipi { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_talep_eden { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_kapatmanedenkod { get; set; }
								
				
				[System.ComponentModel.Description("uniqueidentifier")]
				public Guid stl_KaynakSip_uid { get; set; }
								
				
				/// <summary>
				/// Three nvarchar-25 columns numbered 1 to 3. A fourth would need a new property,
				/// since the class holds them as separate members rather than a collection.
				/// </summary>
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_HareketGrupKodu1 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_HareketGrupKodu2 { get; set; }
								
				
				[System.ComponentModel.Description("nvarchar-25")]
				public string stl_HareketGrupKodu3 { get; set; }
								
				
				[System.ComponentModel.Description("tinyint")]
				public byte stl_birim_pntr { get; set; }
								
				
				/// <summary>
				/// The mixed-case spelling, like stl_Sor_Merk and stl_OnaylayanKulNo, is part of
				/// the identifier and must be matched exactly by any name-based lookup.
				/// </summary>
				[System.ComponentModel.Description("float")]
				public decimal stl_Franchise_Fiyati { get; set; }
				

    } 
}
