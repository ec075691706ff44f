/*
 * Reads and writes monthly vehicle contracts and summarises vehicle despatch kilometres for a
 * given year and month. Each public operation is a pair. A dispatcher checks
 * o.session.localdencalis and either calls the matching Lokal method or forwards its arguments as
 * strings to an apireel/api_267 endpoint through StaticClasses.GetApiSonuc2. The Lokal method runs
 * parameterized SQL against the ERP database. Every Lokal method opens its own connection,
 * switches to o.session.erp.erpdbname and answers with a DefaultReturn whose Sonuc holds JSON or,
 * in the methods that catch, the exception text. UpsertLokal looks up a contract by vehicle, year
 * and month before choosing INSERT or UPDATE, while GetVehiclesLokal folds despatch rows into one
 * VehicleSummary per vehicle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.Structure;
using DalleDex.ADO;
using ReelClassLibrary;
using Reel.Core;
using MideBex;
using ZallaNix.OrtakTanimlar;
using Reel.Infrastructure;
using Reel.Entities.Concrete;
using Reel.Application;
using System.Net.Http;


namespace ZallaNix.SatınAlmaYonetimi.Evraklar
{
    /// <summary>
    /// Declares no fields of its own, so every method works only through the o and session members
    /// that BaseModel supplies from the constructor arguments.
    /// </summary>
    public class mdl_267 : BaseModel
    {


        public mdl_267(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Fetches one contract by primary key: locally through GetGetByIdLokal, otherwise by
        /// sending Id as a string to the ById endpoint and returning the remote DefaultReturn
        /// unchanged.
        /// </summary>
        public DefaultReturn GetGetById(int Id)
        {
            DefaultReturn r = new DefaultReturn();



            // The mode is read from the session on every call, so the same caller code works both
            // with a direct database connection and through the API.
            if (Tools.getbool(o.session.localdencalis))
            {

                r = GetGetByIdLokal(Id);

            }
            else
            {

                // Arguments travel in the same order the Lokal method takes them, and the class
                // name goes along as the last argument.
                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_267/ById", new List<string>() { Tools.getstring(Id) }, session, this.GetType().Name);

            }




            return r;
        }

        /// <summary>
        /// Loads the VehicleContracts row with the given Id and copies it field by field into a
        /// VehicleContract, converting each column with Tools.Tamsayi, getdeci, getbool or
        /// getstring. The result is returned as JSON in Sonuc. Any exception lands in the catch and
        /// comes back as Basarili false with the exception text in Sonuc.
        /// </summary>
        public DefaultReturn GetGetByIdLokal(int Id)
        {
            VehicleContract table = new VehicleContract();
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection( o.connectionstring ))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();

                    // Switching the catalog makes the unqualified table names in the query resolve
                    // in the ERP database named by the session, whatever database the connection
                    // string opens.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    // WITH (NOLOCK) reads without taking shared locks, so the row may reflect
                    // uncommitted changes by other transactions.
                    cmd.CommandText = "SELECT * FROM VehicleContracts With (nolock) where Id=@Id";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", Id);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    // Id is taken from the argument rather than from the row, so the returned
                    // object echoes the requested key.
                    table.Id = Tools.Tamsayi(Id);
                    // When the Id matches no row, Rows[0] throws IndexOutOfRangeException, and the
                    // catch below turns that into a failed result.
                    table.VehicleId = Tools.Tamsayi(dt.Rows[0]["VehicleId"]);
                    table.Year = Tools.Tamsayi(dt.Rows[0]["Year"]);
                    table.Month = Tools.Tamsayi(dt.Rows[0]["Month"]);
                    table.CalismaTipi = Tools.Tamsayi(dt.Rows[0]["CalismaTipi"]);
                    table.YakitOrani = Tools.getdeci(dt.Rows[0]["YakitOrani"]);
                    table.Kira = Tools.getdeci(dt.Rows[0]["Kira"]);
                    table.Surucu = Tools.getdeci(dt.Rows[0]["Surucu"]);
                    table.Kargo = Tools.getdeci(dt.Rows[0]["Kargo"]);
                    table.CalismaGunu = Tools.Tamsayi(dt.Rows[0]["CalismaGunu"]);
                    table.HGS = Tools.getdeci(dt.Rows[0]["HGS"]);
                    table.BaslangicKM = Tools.Tamsayi(dt.Rows[0]["BaslangicKM"]);
                    table.BitisKM = Tools.Tamsayi(dt.Rows[0]["BitisKM"]);
                    table.ToplamKM = Tools.Tamsayi(dt.Rows[0]["ToplamKM"]);
                    table.HgsBizden = Tools.getbool(dt.Rows[0]["HgsBizden"]);
                    table.GiderHGS = Tools.getdeci(dt.Rows[0]["GiderHGS"]);
                    table.KuryeCalismaGunu = Tools.Tamsayi(dt.Rows[0]["KuryeCalismaGunu"]);
                    table.KuryeCalismaGunuGider = Tools.Tamsayi(dt.Rows[0]["KuryeCalismaGunuGider"]);
                    table.GiderKargo = Tools.getdeci(dt.Rows[0]["GiderKargo"]);
                    table.GiderKira = Tools.getdeci(dt.Rows[0]["GiderKira"]);
                    table.GiderSurucu = Tools.getdeci(dt.Rows[0]["GiderSurucu"]);
                    table.GiderYakitOrani = Tools.getdeci(dt.Rows[0]["GiderYakitOrani"]);
                    table.Prim = Tools.getdeci(dt.Rows[0]["Prim"]);
                    table.GiderPrim = Tools.getdeci(dt.Rows[0]["GiderPrim"]);
                    table.Lokasyon = Tools.getstring(dt.Rows[0]["Lokasyon"]); 
                    table.GiderAkaryakitBirimFiyat = Tools.getdeci(dt.Rows[0]["GiderAkaryakitBirimFiyat"]);
                    r.Sonuc = Tools.tojson(table);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        /// <summary>
        /// Resolves a plate plus year and month to the Id of that month's contract, locally or
        /// through the VehicleContractsId endpoint.
        /// </summary>
        public DefaultReturn VehicleContractsId(string Plaka, int Year, int Ay)
        {
            DefaultReturn r = new DefaultReturn();



            if (Tools.getbool(o.session.localdencalis))
            {

                r = VehicleContractsIdLokal(Plaka,Year,Ay);

            }
            else
            {

                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_267/VehicleContractsId", new List<string>() { Tools.getstring(Plaka), Tools.getstring(Year), Tools.getstring(Ay) }, session, this.GetType().Name);

            }




            return r;
        }

        /// <summary>
        /// Runs a single scalar query and returns the contract Id as text in Sonuc, with Basarili
        /// true only when that succeeds.
        /// </summary>
        public DefaultReturn VehicleContractsIdLokal(string Plaka,int Year, int Ay)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();

                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    // The nested select picks a vehicle by plate, then a contract for it in the
                    // given year and month. With TOP 1 and no ORDER BY, the server decides which
                    // row is chosen when several vehicles share a plate or several contracts share
                    // a month.
                    cmd.CommandText = "SELECT top 1  Id FROM VehicleContracts  with (nolock)  WHERE VehicleId=(select top 1 Id from Vehicles with (nolock) where PlateNumber=@Plaka) and Year=@Yil and Month=@Ay";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Plaka", Plaka);
                    cmd.Parameters.AddWithValue("@Yil", Year);
                    cmd.Parameters.AddWithValue("@Ay", Ay);

                    // ExecuteScalar returns null when nothing matches, so ToString throws and the
                    // catch reports Basarili false. A found Id comes back as its text, for example
                    // 42 becomes "42".
                    r.Sonuc = cmd.ExecuteScalar().ToString();
                    r.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }



            return r;
        }

        /// <summary>
        /// Tipi is a work-type code; the CalismaTipi enum at the end of this class lists 10, 20 and
        /// 30. It selects which contracted vehicles are summarised for the month.
        /// </summary>
        public DefaultReturn GetVehicles(int Year, int Ay, int Tipi)
        {
            DefaultReturn r = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {

                r = GetVehiclesLokal(Year, Ay, Tipi);

            }
            else
            {

                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_267/Vehicles", new List<string>() { Tools.getstring(Year), Tools.getstring(Ay), Tools.getstring(Tipi) }, session, this.GetType().Name);
            }


            return r;
        }

        /// <summary>
        /// Builds one VehicleSummary per vehicle from that month's despatches. Only vehicles that
        /// have a contract of the given type for the same year and month are included. There is no
        /// try/catch, so SQL or deserialization errors reach the caller instead of a failed
        /// DefaultReturn.
        /// </summary>
        public DefaultReturn GetVehiclesLokal(int Year, int Ay, int Tipi)
        {
            DefaultReturn r = new DefaultReturn();
            List<VehicleSummary> table = new List<VehicleSummary>();



            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();

                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                // The despatch date is matched by its MONTH and YEAR parts. @Yil and @Ay are used
                // twice: once for the despatches and once in the contract subquery, so contract
                // and despatches must fall in the same month.
                cmd.CommandText = "SELECT Vehicles.Id as VehicleId, Vehicles.PlateNumber as PlateNumber, DespatchDate,StartingKM,FinishKM,FreeTimeKM   FROM TMSDespatches with(NOLOCK)\r\nINNER JOIN Vehicles with(NOLOCK) On Vehicles.Id = TMSDespatches.VehicleId\r\nWHERE  MONTH(DespatchDate)=@Ay AND   YEAR(DespatchDate)=@Yil AND  Vehicles.Id in (SELECT  VehicleId FROM VehicleContracts  with (nolock)  WHERE  CalismaTipi=@Tipi and Year=@Yil and Month=@Ay) ";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Ay", Ay);
                cmd.Parameters.AddWithValue("@Yil", Year);
                cmd.Parameters.AddWithValue("@Tipi", Tipi);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);


                // The DataTable is turned into JSON and back so that column names become VehicleKM
                // property names. The SELECT aliases VehicleId and PlateNumber for this mapping.
                // An empty result gives an empty list and an empty summary.
                List<VehicleKM> km = JsonConvert.DeserializeObject<List<VehicleKM>>(Tools.tojson(dt));
                // Each group holds one vehicle's despatches. For example, rows (StartingKM 1000,
                // FinishKM 1200, FreeTimeKM 30) and (1200, 1500, 20) give SeferSayisi 2,
                // StartingKM 1000, FinishKM max(1230, 1520) = 1520 and FreeTimeKM 50.
                foreach (var item in km.GroupBy(x => new { x.PlateNumber, x.VehicleId }))
                {

                    VehicleSummary vs = new VehicleSummary();
                    vs.VehicleId = item.Key.VehicleId;
                    vs.PlateNumber = item.Key.PlateNumber;
                    vs.SeferSayisi = item.Count();
                    // Filtering the full list by VehicleId selects the same rows as the group,
                    // because each vehicle's plate comes from its single Vehicles row in the join.
                    vs.StartingKM = km.Where(x => x.VehicleId == item.Key.VehicleId).Min(x => x.StartingKM);
                    // This takes the largest VehicleKM.TotalKm, which is a despatch's FinishKM
                    // plus its FreeTimeKM, not the largest raw FinishKM.
                    vs.FinishKM = km.Where(x => x.VehicleId == item.Key.VehicleId).Max(x => x.TotalKm);
                    // Free-time kilometres are summed over all of the vehicle's despatches, and
                    // VehicleSummary.TotalKm later subtracts this total.
                    vs.FreeTimeKM = km.Where(x => x.VehicleId == item.Key.VehicleId).Sum(x => x.FreeTimeKM);

                    table.Add(vs);
                }



                r.Basarili = true;
                r.Sonuc = Tools.tojson(table);
                // Returning inside the using block still disposes the connection as control leaves
                // it.
                return r;
            }

            

            
        }

        /// <summary>
        /// Lists the single despatches of one plate in one month, locally or through the
        /// VehiclesDetay endpoint.
        /// </summary>
        public DefaultReturn GetVehiclesDetay(string Plaka, int Year, int Ay)
        {
            DefaultReturn r = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {

                r = GetVehiclesDetayLokal(Plaka, Year, Ay);

            }
            else
            {

                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_267/VehiclesDetay", new List<string>() { Tools.getstring(Plaka), Tools.getstring(Year), Tools.getstring(Ay) }, session, this.GetType().Name);
            }


            return r;
        }

        /// <summary>
        /// Returns the despatch rows as JSON. Only plates that also appear in TMPFILO come back,
        /// because of the inner join on Plaka. Each row carries SeferKm, computed as FinishKM minus
        /// StartingKM. There is no try/catch, so errors propagate.
        /// </summary>
        public DefaultReturn GetVehiclesDetayLokal(string Plaka,int Year, int Ay)
        {
            DefaultReturn r = new DefaultReturn();
            



            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();

                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                // @Yil and @Ay are concatenated into a year-month-01 string. DATEADD(mm,
                // DATEDIFF(mm, 0, ...), 0) turns it into the first day of that month, and the
                // upper bound moves one month on and back one day. BETWEEN therefore spans the
                // first through the last day of the month, the last one at midnight.
                cmd.CommandText = "SELECT DocumentNo, Vehicles.PlateNumber as PlateNumber, DespatchDate,StartingKM,FinishKM,FreeTimeKM ,(FinishKM-StartingKM) as SeferKm  FROM TMSDespatches with(NOLOCK)\r\nINNER JOIN Vehicles with(NOLOCK) On Vehicles.Id = TMSDespatches.VehicleId\r\nINNER JOIN TMPFILO ON Plaka = Vehicles.PlateNumber\r\nwhere DespatchDate between  DATEADD(mm, DATEDIFF(mm, 0, CONVERT(NVARCHAR(MAX),@Yil)+'-'+ convert(nvarchar(max),CASE WHEN @Ay>9 then @Ay  else '0'+convert(nvarchar(max),@Ay) end)+'-01'), 0) and  DATEADD (dd, -1,DATEADD(mm, DATEDIFF(mm, 0, CONVERT(NVARCHAR(MAX),@Yil)+'-'+ convert(nvarchar(max),CASE WHEN @Ay>9 then @Ay  else '0'+convert(nvarchar(max),@Ay) end)+'-01') + 1, 0))\r\nand  Vehicles.PlateNumber=@PlateNumber\r\n";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PlateNumber", Plaka);
                cmd.Parameters.AddWithValue("@Ay", Ay);
                cmd.Parameters.AddWithValue("@Yil", Year);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                r.Basarili = true;
                r.Sonuc = Tools.tojson(dt);
            }




            return r;
        }




        /// <summary>
        /// Lists every contract of one year and month together with its plate, across all work
        /// types.
        /// </summary>
        public DefaultReturn GetVehiclesDetays(int Year, int Ay)
        {
            DefaultReturn r = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {

                r = GetVehiclesDetaysLokal(Year, Ay);

            }
            else
            {

                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_267/VehiclesDetays", new List<string>() {Tools.getstring(Year), Tools.getstring(Ay) }, session, this.GetType().Name);
            }


            return r;
        }

        /// <summary>
        /// Returns the joined rows as JSON with no per-row conversion; errors propagate because
        /// there is no try/catch.
        /// </summary>
        public DefaultReturn GetVehiclesDetaysLokal( int Year, int Ay)
        {
            DefaultReturn r = new DefaultReturn();




            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();

                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                // The CASE turns codes 10, 20 and 30 into FILO, MIKRODDS and DEDIKE, the same
                // pairs as the CalismaTipi enum; any other code gives NULL in [Calisma Tipi]. The
                // inner join keeps only contracts whose VehicleId has a Vehicles row.
                cmd.CommandText = "SELECT PlateNumber,case when CalismaTipi=10 then 'FILO'  when CalismaTipi=20 then 'MIKRODDS' when CalismaTipi=30 then 'DEDIKE' end as [Calisma Tipi],YakitOrani,Kira,Surucu,CalismaGunu,HGS,HGSBizden,Year,Month  FROM VehicleContracts with(NOLOCK)\r\nINNER JOIN Vehicles with(NOLOCK) On Vehicles.Id = VehicleContracts.VehicleId\r\nwhere Year=@Yil and Month=@Ay";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Ay", Ay);
                cmd.Parameters.AddWithValue("@Yil", Year);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                r.Basarili = true;
                r.Sonuc = Tools.tojson(dt);
            }




            return r;
        }

        /// <summary>
        /// Looks up a vehicle by plate, locally or through the PlateNumber endpoint.
        /// </summary>
        public DefaultReturn GetPlateNumber(string plateNumber)
        {
            DefaultReturn r = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {

                r = GetPlateNumberLokal(plateNumber);

            }
            else
            {

                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_267/PlateNumber", new List<string>() { Tools.getstring(plateNumber)}, session, this.GetType().Name);
                
            }


            return r;
        }

        /// <summary>
        /// Reads a vehicle through the DalleDex.ADO.Vehicles reader instead of a DataTable, and
        /// returns only its Id and plate.
        /// </summary>
        public DefaultReturn GetPlateNumberLokal(string plateNumber)
        {
            Vehicle table = new Vehicle();
            DefaultReturn r = new DefaultReturn();



            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();

                cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                // The reader is built on the same command, and ReadData receives that command
                // after its text and parameter are set. A false result is treated as no vehicle
                // with that plate.
                DalleDex.ADO.Vehicles c = new DalleDex.ADO.Vehicles(cmd, false);
                cmd.CommandText = "SELECT * FROM Vehicles with(NOLOCK) where PlateNumber=@PlateNumber";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PlateNumber", plateNumber);
                if (!c.ReadData(cmd))
                {

                    // On a miss, Sonuc is left unset, so only Basarili false tells the caller
                    // nothing was found.
                    r.Basarili = false;

                    return r;
                }


                // Only PlateNumber and Id are copied into the Vehicle that is sent back.
                table.PlateNumber = c.PlateNumber;
                table.Id = c.Id;
                
                r.Sonuc = Tools.tojson(table);
                r.Basarili = true;
                return r;
            }




           
        }

        /// <summary>
        /// Saves a contract; on the remote path the whole entity travels as one JSON string
        /// argument.
        /// </summary>
        public DefaultReturn Upsert(VehicleContract entity)
        {
            DefaultReturn r = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {

                r = UpsertLokal(entity);

            }
            else
            {

                r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_267/Upsert", new List<string>() { Tools.tojson(entity) }, session, this.GetType().Name);

            }

            return r;
        }

        /// <summary>
        /// Inserts or updates the contract for the entity's VehicleId, Year and Month, using one
        /// connection and one reused command. Success is reported with an empty Sonuc, and an
        /// exception is reported as Basarili false with its text.
        /// </summary>
        public DefaultReturn UpsertLokal(VehicleContract entity)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);


                    // The lookup key is vehicle, year and month, not the entity's Id.
                    cmd.CommandText = "SELECT top 1  Id FROM VehicleContracts  with (nolock)  WHERE VehicleId=@VehicleId and Year=@Yil and Month=@Ay";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VehicleId", entity.VehicleId);
                    cmd.Parameters.AddWithValue("@Yil", entity.Year);
                    cmd.Parameters.AddWithValue("@Ay", entity.Month);

                    // entity.Id is overwritten by the lookup result, so any Id the caller set is
                    // ignored, and the passed object keeps the found value afterwards. A value of
                    // 0 selects the INSERT branch.
                    entity.Id = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (entity.Id == 0)
                    {
                        // IsActive is written as the literal 1, and CreatedBy and CreatedDate come
                        // from the session user and the local clock. The new Id is not read back,
                        // so entity.Id stays 0 after an insert.
                        cmd.CommandText = "INSERT INTO [dbo].[VehicleContracts]\r\n           ([VehicleId]\r\n           ,[Year]\r\n           ,[Month]\r\n           ,[CalismaTipi]\r\n           ,[YakitOrani]\r\n           ,[Kira]\r\n           ,[Surucu]\r\n           ,[Kargo]\r\n           ,[CalismaGunu]\r\n           ,[HGS]\r\n,HGSBizden\r\n           ,[BaslangicKM]\r\n           ,[BitisKM]\r\n           ,[ToplamKM]\r\n           ,[CreatedBy]\r\n           ,[CreatedDate]\r\n           ,[IsActive]\r\n           ,[GiderKira]\r\n           ,[GiderKargo]\r\n           ,[GiderSurucu]\r\n           ,[GiderYakitOrani]\r\n           ,[Prim]\r\n           ,[GiderPrim]\r\n           ,GiderHGS\r\n           ,Lokasyon,KuryeCalismaGunu,KuryeCalismaGunuGider,GiderAkaryakitBirimFiyat\r\n)\r\n     VALUES\r\n           (@VehicleId\r\n           , @Year\r\n           , @Month\r\n           , @CalismaTipi\r\n           , @YakitOrani\r\n           , @Kira\r\n           , @Surucu\r\n           , @Kargo\r\n           , @CalismaGunu\r\n           , @HGS\r\n,@HGSBizden\r\n           , @BaslangicKM\r\n           , @BitisKM\r\n           , @ToplamKM\r\n           , @CreatedBy\r\n           , @CreatedDate\r\n           , 1\r\n           ,@GiderKira\r\n           ,@GiderKargo\r\n           ,@GiderSurucu\r\n           ,@GiderYakitOrani\r\n           ,@Prim\r\n           ,@GiderPrim\r\n           ,@GiderHGS\r\n           ,@Lokasyon,@KuryeCalismaGunu,@KuryeCalismaGunuGider,@GiderAkaryakitBirimFiyat\r\n           )";

                

                        // Clearing removes the lookup's @VehicleId, @Yil and @Ay; without it,
                        // re-adding @VehicleId would declare the same parameter name twice.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@VehicleId", entity.VehicleId);
                        cmd.Parameters.AddWithValue("@Year", entity.Year);
                        cmd.Parameters.AddWithValue("@Month", entity.Month);
                        cmd.Parameters.AddWithValue("@CalismaTipi", entity.CalismaTipi);
                        cmd.Parameters.AddWithValue("@YakitOrani", entity.YakitOrani);
                        cmd.Parameters.AddWithValue("@Kira", entity.Kira);
                        cmd.Parameters.AddWithValue("@Surucu", entity.Surucu);
                        cmd.Parameters.AddWithValue("@Kargo", entity.Kargo);
                        cmd.Parameters.AddWithValue("@CalismaGunu", entity.CalismaGunu);
                        cmd.Parameters.AddWithValue("@HGS", entity.HGS);
                        cmd.Parameters.AddWithValue("@HGSBizden", entity.HgsBizden);
                        cmd.Parameters.AddWithValue("@BaslangicKM", entity.BaslangicKM);
                        cmd.Parameters.AddWithValue("@BitisKM", entity.BitisKM);
                        cmd.Parameters.AddWithValue("@ToplamKM", entity.ToplamKM);
                        cmd.Parameters.AddWithValue("@CreatedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@GiderKira", entity.GiderKira);
                        cmd.Parameters.AddWithValue("@GiderKargo", entity.GiderKargo);
                        cmd.Parameters.AddWithValue("@GiderSurucu", entity.GiderSurucu);
                        cmd.Parameters.AddWithValue("@GiderYakitOrani", entity.GiderYakitOrani);
                        cmd.Parameters.AddWithValue("@Prim", entity.Prim);
                        cmd.Parameters.AddWithValue("@GiderPrim", entity.GiderPrim);
                        cmd.Parameters.AddWithValue("@GiderHGS", entity.GiderHGS);
                        cmd.Parameters.AddWithValue("@Lokasyon", entity.Lokasyon);
                        // Parameters bind by name, so their order here need not follow the column
                        // list in the statement.
                        cmd.Parameters.AddWithValue("@KuryeCalismaGunuGider", entity.KuryeCalismaGunuGider);
                        cmd.Parameters.AddWithValue("@KuryeCalismaGunu", entity.KuryeCalismaGunu);
                        cmd.Parameters.AddWithValue("@GiderAkaryakitBirimFiyat", entity.GiderAkaryakitBirimFiyat);
                        
                        cmd.ExecuteNonQuery();
                        r.Basarili = true;

                    }
                    else
                    {
                        // Rewrites every business column of the found row, including VehicleId,
                        // Year and Month with the same values used to find it. CreatedBy,
                        // CreatedDate and IsActive keep their stored values.
                        cmd.CommandText = "UPDATE [dbo].[VehicleContracts]\r\n   SET [VehicleId] = @VehicleId\r\n      ,[Year] =@Year\r\n      ,[Month] =@Month\r\n      ,[CalismaTipi] = @CalismaTipi\r\n      ,[YakitOrani] = @YakitOrani\r\n      ,[Kira] = @Kira\r\n      ,[Surucu] = @Surucu\r\n      ,[Kargo] = @Kargo\r\n      ,[CalismaGunu] = @CalismaGunu\r\n      ,[HGS] = @HGS\r\n      ,[HGSBizden] = @HGSBizden\r\n      ,[BaslangicKM] = @BaslangicKM\r\n      ,[BitisKM] = @BitisKM\r\n      ,[ToplamKM] = @ToplamKM\r\n      ,[LastModifiedBy] = @LastModifiedBy\r\n      ,[LastModifiedDate] = @LastModifiedDate\r\n      ,[GiderKira]=@GiderKira\r\n      ,[GiderKargo]=@GiderKargo\r\n      ,[GiderSurucu]=@GiderSurucu\r\n      ,[GiderYakitOrani]=@GiderYakitOrani\r\n      ,[Prim]=@Prim\r\n      ,[GiderPrim]=@GiderPrim\r\n      ,GiderHGS=@GiderHGS\r\n      ,Lokasyon=@Lokasyon\r\n      ,KuryeCalismaGunu=@KuryeCalismaGunu\r\n      ,KuryeCalismaGunuGider=@KuryeCalismaGunuGider\r\n      ,GiderAkaryakitBirimFiyat=@GiderAkaryakitBirimFiyat\r\n WHERE Id=@Id";




                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@VehicleId", entity.VehicleId);
                        cmd.Parameters.AddWithValue("@Year", entity.Year);
                        cmd.Parameters.AddWithValue("@Month", entity.Month);
                        cmd.Parameters.AddWithValue("@CalismaTipi", entity.CalismaTipi);
                        cmd.Parameters.AddWithValue("@YakitOrani", entity.YakitOrani);
                        cmd.Parameters.AddWithValue("@Kira", entity.Kira);
                        cmd.Parameters.AddWithValue("@Surucu", entity.Surucu);
                        cmd.Parameters.AddWithValue("@Kargo", entity.Kargo);
                        cmd.Parameters.AddWithValue("@CalismaGunu", entity.CalismaGunu);
                        cmd.Parameters.AddWithValue("@HGS", entity.HGS);
                        cmd.Parameters.AddWithValue("@HGSBizden", entity.HgsBizden);
                        cmd.Parameters.AddWithValue("@BaslangicKM", entity.BaslangicKM);
                        cmd.Parameters.AddWithValue("@BitisKM", entity.BitisKM);
                        cmd.Parameters.AddWithValue("@ToplamKM", entity.ToplamKM);
                        // Only the modification audit columns come from the session and clock on
                        // this path.
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@Id", entity.Id);
                        cmd.Parameters.AddWithValue("@GiderKira", entity.GiderKira);
                        cmd.Parameters.AddWithValue("@GiderKargo", entity.GiderKargo);
                        cmd.Parameters.AddWithValue("@GiderSurucu", entity.GiderSurucu);
                        cmd.Parameters.AddWithValue("@GiderYakitOrani", entity.GiderYakitOrani);
                        cmd.Parameters.AddWithValue("@Prim", entity.Prim);
                        cmd.Parameters.AddWithValue("@GiderPrim", entity.GiderPrim);
                        cmd.Parameters.AddWithValue("@GiderHGS", entity.GiderHGS);
                        cmd.Parameters.AddWithValue("@Lokasyon", entity.Lokasyon);
                        cmd.Parameters.AddWithValue("@KuryeCalismaGunuGider", entity.KuryeCalismaGunuGider);
                        cmd.Parameters.AddWithValue("@KuryeCalismaGunu", entity.KuryeCalismaGunu);
                        cmd.Parameters.AddWithValue("@GiderAkaryakitBirimFiyat", entity.GiderAkaryakitBirimFiyat);
                        cmd.ExecuteNonQuery();
                    }
                    // Both branches reach this line, so Basarili is true whenever no exception
                    // occurred.
                    r.Basarili = true;

                    return r;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, INSERT or UPDATE ends here, and the exception text
                // replaces Sonuc.
                r.Basarili = false;
                r.Sonuc = ex.ToString();  
            }

            return r;
        }

        /// <summary>
        /// Carries one VehicleContracts row between the database, JSON and the API. GetGetByIdLokal
        /// fills it from a row, and UpsertLokal writes every property except Id back as a column.
        /// Gider-prefixed values are stored in their own columns beside the unprefixed ones.
        /// </summary>
        public class VehicleContract
        {
            public int Id { get; set; }
            public int VehicleId { get; set; }
            public int Year { get; set; }
            public int Month { get; set; }
            public int CalismaTipi { get; set; }
            public decimal YakitOrani { get; set; }
            public decimal Kira { get; set; }
            public decimal Surucu { get; set; }
            public decimal Kargo { get; set; }
            public decimal Prim { get; set; }
            public int KuryeCalismaGunu { get; set; }
            public int KuryeCalismaGunuGider { get; set; }
            public decimal GiderYakitOrani { get; set; }
            public decimal GiderKira { get; set; }
            public decimal GiderSurucu { get; set; }
            public decimal GiderKargo { get; set; }
            public decimal GiderPrim { get; set; }
            public decimal GiderHGS { get; set; }
            public int CalismaGunu { get; set; }
            public decimal HGS { get; set; }
            public int BaslangicKM { get; set; }
            public int BitisKM { get; set; }
            public int ToplamKM { get; set; }
            public bool HgsBizden { get; set; }

            public string Lokasyon { get; set; }
            public decimal GiderAkaryakitBirimFiyat { get; set; }
        }

        /// <summary>
        /// One despatch row as read by GetVehiclesLokal. It is filled by JSON deserialization, so
        /// its property names must match the SELECT's column names.
        /// </summary>
        public class VehicleKM
        {
            public int VehicleId { get; set; }
            public string PlateNumber { get; set; }
            public DateTime DespatchDate { get; set; }
            public int StartingKM { get; set; }
            public int FinishKM { get; set; }
            public int FreeTimeKM { get; set; }
            /// <summary>
            /// A despatch with FinishKM 1200 and FreeTimeKM 30 gives 1230. This sum, not FinishKM,
            /// is what the summary's FinishKM maximises.
            /// </summary>
            public int TotalKm
            {
                get
                {
                    return FinishKM+FreeTimeKM;
                }
            }
        }

        /// <summary>
        /// One vehicle's monthly total built in GetVehiclesLokal. SeferSayisi is the number of
        /// despatch rows for that vehicle in the month.
        /// </summary>
        public class VehicleSummary
        {
            public int VehicleId { get; set; }
            public string PlateNumber { get; set; }
            public int SeferSayisi { get; set; }
            public int StartingKM { get; set; }
            public int FinishKM { get; set; }
            public int FreeTimeKM { get; set; }
            /// <summary>
            /// Continuing the example above: 1520 - 1000 - 50 = 470. Because FinishKM already
            /// includes the last despatch's free-time kilometres, those are subtracted once more
            /// here along with the rest.
            /// </summary>
            public int TotalKm
            {
                get
                {
                    return FinishKM - StartingKM-FreeTimeKM;
                }
            }

        }

        /// <summary>
        /// These values equal the codes that GetVehiclesDetaysLokal turns into names and that
        /// GetVehiclesLokal receives as Tipi.
        /// </summary>
        public enum CalismaTipi
        {
            FILO=10,
            MIKRODDS=20,
            DEDIKE=30
        }
    }
}
