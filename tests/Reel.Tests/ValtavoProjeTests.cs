/*
 * Adds a project through mdl435 on seeded ERP data and checks what it lists and what it writes to
 * the ERP, then saves and lists an order on that project through mdl446. ProjeEkle seeds a
 * department with its accounting group, customer and tax pointer, a category and a stock, sets the
 * static Oturum.o, and calls Add; both tests start from it. The Collection attribute puts this
 * class in the xUnit collection named Oturum.o, whose classes do not run in parallel with each
 * other, as they share that static session.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.Valtavo.Kartlar;

namespace Reel.Tests
{
    // The project card (menu 435, mdl435) against the SQL Server stand-in (stubs/SqlServer) with the shipped schemas and procedures.
    [Collection("Oturum.o")]
    public class ValtavoProjeTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("valtavo", schema: true, erp: true);

        /// <summary>
        /// One session serves ProjeEkle, mdl435 and mdl446, so the project and the order are
        /// written for the same ERP user and version.
        /// </summary>
        readonly SessionUser session = new SessionUser { localdencalis = true, userid = 1, masterdb = "REEL", erp = new ErpBilgileri { erpdbname = "ERP", erpuserno = 1, erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };

        // A department with its accounts and groups, and a stock; the project card (menu 435) adds a project on them.
        Reel.Core.Utilities.Results.IDataResult<mdl435.ProjectAddViewModel> ProjeEkle(out mdl435 mdl)
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The first row of each table is expected to get id 1, which the later inserts
                // refer to: the department info's DepartmentId, the stock's CategoryId and the
                // stock info's StockId. VergiPointer '2' points at tax rate vy_no 2, named %10.
                cmd.CommandText = "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'T1', 'Tedarikci'), (NEWID(), 'M1', 'Musteri');" +
                    "insert into STOK_MUHASEBE_GRUPLARI (stmuh_Guid, stmuh_kod, stmuh_ismi) values (NEWID(), '01', 'Ticari');" +
                    "insert into ITHALAT_MUHASEBE_GRUPLARI (IthMuh_Guid, IthMuh_kod, IthMuh_navlun_muh_kod) values (NEWID(), '01', '770');" +
                    "insert into VERGI_YUZDELERI (vy_no, vy_yuzde, vy_isim) values (2, 10, '%10');" +
                    "insert into Departments (CreatedBy, CreatedDate, IsActive, Code, Name) values (1, '2026-12-01', 1, '101', 'Gida');" +
                    "insert into ValtavoDepartmentInfos (CreatedBy, CreatedDate, IsActive, DepartmentId, MuhasebeGrupKodu, MusteriKodu, VergiPointer) values (1, '2026-12-01', 1, 1, '01', 'M1', '2');" +
                    "insert into Categories (CreatedBy, CreatedDate, IsActive, Code, Name, ParentId, NodeLevel) values (1, '2026-12-01', 1, 'C1', 'Yaglar', 0, 0);" +
                    "insert into Stocks (CreatedBy, CreatedDate, IsActive, CategoryId, StockBrandId, StockModelId, Code, Name, IsVariantProduct) values (1, '2026-12-01', 1, 1, 0, 0, 'VS-001', 'Zeytinyagi', 0);" +
                    "insert into ValtavoStockInfos (CreatedBy, CreatedDate, IsActive, StockId, KimlikTuru, Doviz) values (1, '2026-12-01', 1, 1, 'Tek', 0)";
                cmd.ExecuteNonQuery();
            }
            // The ERP project and import file are written through the signed-in session, as the program sets it at login.
            Oturum.o = new Oturum { connectionstring = server.ConnectionString, session = session };
            // The caller gets this instance back through the out parameter so it can list what was
            // added.
            mdl = new mdl435(Oturum.o, session);
            // Unit 1 is ADET with factor 1 and unit 2 is KOLI with factor 12, both without an
            // automatic barcode. They come back in the list as BirimAdi1, BirimAdi2 and Katsayi2.
            var proje = new mdl435.ProjectAddViewModel
            {
                DepartmanKodu = "101", MuhasebeGrupKodu = "01", MusteriKodu = "M1", TedarikciKodu = "T1", StockId = 1, StockCode = "VS-001", StockName = "Zeytinyagi",
                ProjectName = "Sizma", VergiPointer = 2, StokBirimleri = new List<StockUnitAddViewModelHDF>
                {
                    new StockUnitAddViewModelHDF { BirimNo = 1, BirimAdi = "ADET", Katsayi = 1, OtomatikBarkod = YesNoTypes.Hayir },
                    new StockUnitAddViewModelHDF { BirimNo = 2, BirimAdi = "KOLI", Katsayi = 12, OtomatikBarkod = YesNoTypes.Hayir },
                },
            };

            return mdl.Add(proje);
        }

        [Fact]
        public void A_project_added_makes_its_ERP_stock_and_project_and_is_listed_with_its_department_supplier_and_units()
        {
            var eklenen = ProjeEkle(out var mdl);
            Assert.True(eklenen.Success, eklenen.Message);

            var liste = mdl.GetAll(GetAllStatus.All);
            Assert.True(liste.Success, liste.Message);
            var satir = Assert.Single(liste.Data);
            // The code is the department code, the stock code and 001 joined by hyphens. The
            // supplier title comes from CARI_HESAPLAR and the tax name from VERGI_YUZDELERI
            // through the pointer.
            Assert.Equal(new object[] { "101-VS-001-001", "101", "T1", "Tedarikci", "%10", "ADET", "KOLI", 12m },
                new object[] { satir.Code, satir.DepartmentCode, satir.TedarikciCariKod, satir.TedarikciCariUnvan, satir.VergiIsim, satir.BirimAdi1, satir.BirimAdi2, satir.Katsayi2 });
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "select concat(pro_adi, '/', sto_isim, '/', (select count(*) from LANVEVIK_BIRIMLERI where br_stokkodu = sto_kod)) from PROJELER, STOKLAR where pro_kodu = @proje and sto_kod = @stok";
                cmd.Parameters.AddWithValue("@proje", satir.ErpProjectId);
                // The ERP stock code is the part of ErpProjectId before its first hyphen.
                cmd.Parameters.AddWithValue("@stok", satir.ErpProjectId.Split('-')[0]);
                // The project name is the upper-cased stock name and project name joined by a
                // hyphen. The ERP stock takes the upper-cased stock name and gets two unit rows,
                // one for each unit given.
                Assert.Equal("ZEYTINYAGI-SIZMA/ZEYTINYAGI/2", cmd.ExecuteScalar());
            }
        }

        // The project order (menu 446): an order on the project, bought from its supplier and sold to its customer, is saved and listed
        // as an active domestic order of the project's department.
        [Fact]
        public void An_order_saved_on_a_project_is_listed_with_its_supplier_and_department()
        {
            Assert.True(ProjeEkle(out var mdl).Success);
            var proje = mdl.GetAll(GetAllStatus.All).Data.Single();
            // The ERP stock code is taken the same way as in the first test and used for both
            // order lines.
            string stok = proje.ErpProjectId.Split('-')[0];
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // Adds a responsibility centre SM1 and depot 1 for the order to refer to.
                cmd.CommandText = "insert into SORUMLULUK_MERKEZLERI (som_Guid, som_kod, som_isim) values (NEWID(), 'SM1', 'Satinalma'); insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez')";
                cmd.ExecuteNonQuery();
            }
            var siparis = new mdl446.OrderAddViewModel
            {
                ProjectId = proje.Id, ProjeKodu = proje.ErpProjectId, SrmMerkezi = "SM1", DepoNo = 1, SiparisTipi = 1, TedarikciKodu = "T1", MusteriKodu = "M1",
                EvrakTarihi = DateTime.Today, TedarikciTeslimTarihi = DateTime.Today, MusteriTeslimTarihi = DateTime.Today,
            };
            // Ten are bought from T1 at a unit price of 5 and ten are sold to M1, both in ADET.
            siparis.SatinAlmaLines.Add(new mdl446.SatinAlmaSatir { StockCode = stok, ErpStockId = stok, Miktar1 = 10, BirimFiyat = 5, Birim1 = "ADET" });
            siparis.SatisLines.Add(new mdl446.SatisSatir { StockCode = stok, ErpStockId = stok, Miktar1 = 10, Birim1 = "ADET" });
            var m446 = new mdl446(Oturum.o, session);

            var kayit = m446.Add(siparis);
            Assert.True(kayit.Success, kayit.Message);

            var liste = m446.GetAll();
            Assert.True(liste.Success, liste.Message);
            var satir = Assert.Single(liste.Data);
            // The listed order carries the project's ERP id, supplier T1, department 101, the ERP
            // stock, and the purchase quantity 10 as TedarikciMiktar.
            Assert.Equal(new object[] { proje.ErpProjectId, "T1", "101", stok, 10m }, new object[] { satir.ErpProjectId, satir.TedarikciCariKod, satir.DepartmentCode, satir.ErpStockId, satir.TedarikciMiktar });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
