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
    public class ValtavoProjeTests : System.IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("valtavo", schema: true, erp: true);

        [Fact]
        public void A_project_added_makes_its_ERP_stock_and_project_and_is_listed_with_its_department_supplier_and_units()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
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
            var session = new SessionUser { localdencalis = true, userid = 1, masterdb = "REEL", erp = new ErpBilgileri { erpdbname = "ERP", erpuserno = 1, erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };
            // The ERP project and import file are written through the signed-in session, as the program sets it at login.
            Oturum.o = new Oturum { connectionstring = server.ConnectionString, session = session };
            var mdl = new mdl435(Oturum.o, session);
            var proje = new mdl435.ProjectAddViewModel
            {
                DepartmanKodu = "101", MuhasebeGrupKodu = "01", MusteriKodu = "M1", TedarikciKodu = "T1", StockId = 1, StockCode = "VS-001", StockName = "Zeytinyagi",
                ProjectName = "Sizma", VergiPointer = 2, StokBirimleri = new List<StockUnitAddViewModelHDF>
                {
                    new StockUnitAddViewModelHDF { BirimNo = 1, BirimAdi = "ADET", Katsayi = 1, OtomatikBarkod = YesNoTypes.Hayir },
                    new StockUnitAddViewModelHDF { BirimNo = 2, BirimAdi = "KOLI", Katsayi = 12, OtomatikBarkod = YesNoTypes.Hayir },
                },
            };

            var eklenen = mdl.Add(proje);
            Assert.True(eklenen.Success, eklenen.Message);

            var liste = mdl.GetAll(GetAllStatus.All);
            Assert.True(liste.Success, liste.Message);
            var satir = Assert.Single(liste.Data);
            Assert.Equal(new object[] { "101-VS-001-001", "101", "T1", "Tedarikci", "%10", "ADET", "KOLI", 12m },
                new object[] { satir.Code, satir.DepartmentCode, satir.TedarikciCariKod, satir.TedarikciCariUnvan, satir.VergiIsim, satir.BirimAdi1, satir.BirimAdi2, satir.Katsayi2 });
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "select concat(pro_adi, '/', sto_isim, '/', (select count(*) from LANVEVIK_BIRIMLERI where br_stokkodu = sto_kod)) from PROJELER, STOKLAR where pro_kodu = @proje and sto_kod = @stok";
                cmd.Parameters.AddWithValue("@proje", satir.ErpProjectId);
                cmd.Parameters.AddWithValue("@stok", satir.ErpProjectId.Split('-')[0]);
                Assert.Equal("ZEYTINYAGI-SIZMA/ZEYTINYAGI/2", cmd.ExecuteScalar());
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
