/*
 * Collects column definitions for one entity in an editable grid and turns them into generated C#
 * and SQL files under a chosen folder. The rows live in the shared dataSource list, which the grid
 * is bound to. Adding, reordering, loading and clearing rows all change that list and then rebind
 * it through RefreshGrid. The Oluştur handler builds a fixed folder tree under the path box plus
 * the table name, saves the rows as JSON, checks the inputs and then calls ten writer methods in
 * turn. Each writer reads the class, table and path boxes directly, and those that emit per-column
 * code map DataTypeId through GetDataTypeId.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmautomimari : RibbonForm
    {
        /// <summary>
        /// One grid row, describing one generated column. The same type is serialized to the saved
        /// JSON file and read back from it by btnYukle_Click, so renaming a property changes the
        /// file format.
        /// </summary>
        public class Alanlar
        {
            /// <summary>
            /// Used verbatim as the C# property name and the SQL column name, so it must be a valid
            /// identifier in both. Only rows whose name is exactly string.Empty count as blank for
            /// SatirEkle and btncreate_Click; a null name is not matched.
            /// </summary>
            public string ColumnName { get; set; }
            /// <summary>
            /// Refers to DataType.Id in GetDataTypes. A new row keeps the int default 0, which
            /// matches no entry, so GetDataTypeId returns null for it.
            /// </summary>
            public int DataTypeId { get; set; }
            /// <summary>
            /// Length for NVARCHAR columns (DataTypeId 1) only; 0 means MAX. Example: 50 gives
            /// NVARCHAR(50) in the SQL script and "nvarchar-50" in the ADO class attribute. The
            /// grid blocks editing it for other types.
            /// </summary>
            public int Karakter { get; set; }
            /// <summary>
            /// Read only by CreateTable, where it picks NULL or NOT NULL. The generated C# property
            /// types are not made nullable by it.
            /// </summary>
            public bool AllowNull { get; set; }
            /// <summary>
            /// When true, CreateTable emits a FOREIGN KEY constraint from ColumnName to
            /// ForeignTable.ForeignColumn. The other writers ignore this and the next two fields.
            /// </summary>
            public bool HasForeignKey { get; set; }
            public string ForeignTable { get; set; }
            public string ForeignColumn { get; set; }
        }
        /// <summary>
        /// One entry of the fixed type table: Id is what the grid stores, DbName is written into
        /// SQL and into the lowercased Description attributes, AppName is the C# type written for
        /// the property.
        /// </summary>
        public class DataType
        {
            public int Id { get; set; }
            public string DbName { get; set; }
            public string AppName { get; set; }
        }
        /// <summary>
        /// The single list the grid and every writer work on. It is replaced, not cleared, by the
        /// Yeni and Yükle handlers, so code must read this field each time rather than keep a
        /// reference to an earlier list.
        /// </summary>
        public List<Alanlar> dataSource = new List<Alanlar>();
        /// <summary>
        /// Binds the empty list first so the grid has generated its columns from Alanlar's
        /// properties; only then can Columns["DataTypeId"] be looked up and given the lookup
        /// editor.
        /// </summary>
        public frmautomimari()
        {
            InitializeComponent();
            dataSource = new List<Alanlar>();
            gcAlan.DataSource = dataSource;
            gwAlan.BestFitColumns();

            // The lookup shows DbName to the user but writes Id into the row, which is why Alanlar
            // stores an int and not a name.
            RepositoryItemLookUpEdit riLookIncludeGrade = new RepositoryItemLookUpEdit();
            riLookIncludeGrade.DataSource = GetDataTypes();
            riLookIncludeGrade.DisplayMember = "DbName";
            riLookIncludeGrade.ValueMember = "Id";
            gwAlan.Columns["DataTypeId"].ColumnEdit = riLookIncludeGrade;
        }
        /// <summary>
        /// List&lt;T&gt; sends the grid no change notices, so after any change to dataSource the
        /// binding is dropped and set again to make the grid reread the list and its row count.
        /// </summary>
        public void RefreshGrid()
        {
            gcAlan.DataSource = null;
            gcAlan.DataSource = dataSource;
            gwAlan.BestFitColumns();
        }
        /// <summary>
        /// Builds a fresh list on every call; GetDataTypeId calls it once per lookup. Ids must stay
        /// unique, since GetDataTypeId treats any count other than one as an error.
        /// </summary>
        public List<DataType> GetDataTypes()
        {
            var data = new List<DataType>();
            // Id 1 is the only type with special handling: CreateTable, CreateReelTable and
            // gwAlan_ShowingEditor all test for it (by Id or by the DbName "NVARCHAR") to use
            // Karakter.
            data.Add(new DataType { Id = 1, DbName = "NVARCHAR", AppName = "string" });
            data.Add(new DataType { Id = 2, DbName = "INT", AppName = "int" });
            data.Add(new DataType { Id = 3, DbName = "DATETIME2", AppName = "DateTime" });
            data.Add(new DataType { Id = 4, DbName = "BIT", AppName = "bool" });
            data.Add(new DataType { Id = 5, DbName = "DATE", AppName = "DateTime" });
            data.Add(new DataType { Id = 6, DbName = "FLOAT", AppName = "decimal" });
            data.Add(new DataType { Id = 7, DbName = "BIGINT", AppName = "long" });
            data.Add(new DataType { Id = 8, DbName = "TINYINT", AppName = "byte" });
            data.Add(new DataType { Id = 9, DbName = "SMALLINT", AppName = "int" });
            data.Add(new DataType { Id = 10, DbName = "UNIQUEIDENTIFIER", AppName = "Guid" });
            data.Add(new DataType { Id = 11, DbName = "varbinary(MAX)", AppName = "byte[]" });

            return data;
        }
        /// <summary>
        /// Ensures at most one blank row exists, then puts the user into editing the first visible
        /// column. If a blank row is already in the list, no row is added and focus still goes to
        /// the last grid row, which may not be that blank row.
        /// </summary>
        public void SatirEkle()
        {
            var control = dataSource.Find(x => x.ColumnName == string.Empty);
            if (control == null)
            {
                Alanlar item = new Alanlar();
                item.ColumnName = string.Empty;
                item.AllowNull = false;
                dataSource.Add(item);
                RefreshGrid();
            }
            // RowCount - 1 is the handle of the last row; after RefreshGrid that is the row just
            // appended, because Add puts it at the end of the list.
            gwAlan.FocusedRowHandle = gwAlan.RowCount - 1;
            gwAlan.FocusedColumn = gwAlan.GetVisibleColumn(0);
            gwAlan.ShowEditor();
        }
        private void btnekle_Click(object sender, EventArgs e)
        {
            SatirEkle();
        }
        /// <summary>
        /// Order matters here: the folder tree is created first, then blank rows are dropped and
        /// the JSON saved, and only then are the class name, table name and row count checked. So
        /// folders and the JSON file are written even when a warning stops the generators.
        /// </summary>
        private void btncreate_Click(object sender, EventArgs e)
        {
            // Only an empty path box is rejected. The box starts filled from the designer, so this
            // fires only when the user clears it.
            if (string.IsNullOrEmpty(txtfilepath.Text))
            {
                MessageBox.Show("Dosya Yolunu Seçiniz!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The table name becomes a subfolder. Example: path C:\Gen and table Urunler gives
                // C:\Gen\Urunler. An empty table name gives C:\Gen\ with a trailing separator.
                string directory = txtfilepath.Text + @"\" + txtTableName.Text;
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                // The path box is overwritten with the table folder. Every later path in this
                // method and in all ten writers reads txtfilepath.Text, so they all resolve inside
                // that folder; a second click starts from the already extended path.
                txtfilepath.Text = directory;
                string path = string.Empty;
                // Each folder the writers need is created here before any writer runs; a
                // StreamWriter into a missing folder would throw, and each writer would only show
                // the exception text.
                path = txtfilepath.Text + @"\Reel.Entities";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.Entities\Concrete";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.Entities\ViewModels";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // The class name is part of this folder name, e.g. class Urun gives
                // ViewModels\UrunViewModels, matching the path in CreateViewModel and
                // CreateAddViewModel. Since the class name is checked only later, an empty name
                // yields a folder called ViewModels.
                path = txtfilepath.Text + @"\Reel.Entities\ViewModels\" + txtClassName.Text + "ViewModels";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\PririLiaDB";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\PririLiaDB\Tables";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\DalleDex";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\DalleDex\ADO";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.DataAccess";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.DataAccess\Concrete";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.DataAccess\Abstract";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.DataAccess\Concrete\Ado";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\MideBex";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\MideBex\Abstract";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\MideBex\Concrete";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.WebAPI";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = txtfilepath.Text + @"\Reel.WebAPI\Controllers";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Blank rows are dropped before saving and before the count check, so a list
                // holding only the blank row SatirEkle added counts as empty.
                dataSource.RemoveAll(x => x.ColumnName == string.Empty);
                RefreshGrid();
                // The JSON file is named after the table and sits in the table folder, e.g.
                // C:\Gen\Urunler\Urunler.json; btnYukle_Click reads this shape back into Alanlar
                // rows.
                File.WriteAllText(directory + @"\" + txtTableName.Text + ".json", dataSource.tojson());
                // These checks come after the early returns are no longer possible; reaching the
                // else branch guarantees a non-empty class name, which the writers need because
                // they call Substring(0, 1) on it.
                if (dataSource.Count == 0)
                {
                    MessageBox.Show("Verileri Giriniz!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(txtClassName.Text))
                {
                    MessageBox.Show("Class İsmini Belirtiniz!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtClassName.Focus();
                }
                else if (string.IsNullOrEmpty(txtTableName.Text))
                {
                    MessageBox.Show("Tablo İsmini Belirtiniz!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTableName.Focus();
                }
                else
                {
                    // The writers are independent and each opens its own file, so the order only
                    // decides which message boxes appear first if several fail.
                    CreateEntity();
                    CreateViewModel();
                    CreateAddViewModel();
                    CreateTable();
                    CreateReelTable();
                    CreateDataAbstract();
                    CreateDataConcrete();
                    CreateBusinessAbstract();
                    CreateBusinessConcrete();
                    CreateApiController();
                }
            }
        }
        /// <summary>
        /// Writes the entity class: eight fixed members (Id and the audit fields) followed by one
        /// property per row in list order, so the grid order set by Up and Down becomes the
        /// property order.
        /// </summary>
        public void CreateEntity()
        {
            try
            {
                var className = txtClassName.Text;
                var filePath = txtfilepath.Text + @"\Reel.Entities\Concrete\" + className + ".cs";
                // StreamWriter with a path overwrites any existing file, so running Oluştur again
                // regenerates every file from the current rows.
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.WriteLine("using Reel.Core.Entities;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("");
                    sw.WriteLine("namespace Reel.Entities.Concrete");
                    sw.WriteLine("{");
                    sw.WriteLine("    public class " + className + " : IEntity");
                    sw.WriteLine("    {");
                    sw.WriteLine("        public int Id { get; set; }");
                    sw.WriteLine("        public int CreatedBy { get; set; }");
                    sw.WriteLine("        public DateTime CreatedDate { get; set; }");
                    sw.WriteLine("        public int? LastModifiedBy { get; set; }");
                    sw.WriteLine("        public DateTime? LastModifiedDate { get; set; }");
                    sw.WriteLine("        public int? DeletedBy { get; set; }");
                    sw.WriteLine("        public DateTime? DeletedDate { get; set; }");
                    sw.WriteLine("        public bool IsActive { get; set; }");
                    foreach (var item in dataSource)
                    {
                        var dataType = GetDataTypeId(item.DataTypeId);
                        if (dataType == null)
                        {
                            MessageBox.Show("Hatalı Data Type");
                            return;
                        }
                        // AppName gives the C# type. Example: ColumnName Fiyat with DataTypeId 6
                        // becomes "public decimal Fiyat { get; set; }".
                        sw.WriteLine("        public " + dataType.AppName + " " + item.ColumnName + " { get; set; }");
                    }
                    sw.WriteLine("    }");
                    sw.WriteLine("}");

                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Same member layout as CreateEntity, but named ClassNameViewModel, implementing
        /// IViewModel and placed in the per-class ViewModels folder and namespace.
        /// </summary>
        public void CreateViewModel()
        {
            try
            {
                var className = txtClassName.Text;
                // Example: class Urun gives
                // ...\Reel.Entities\ViewModels\UrunViewModels\UrunViewModel.cs, the folder created
                // in btncreate_Click.
                var filePath = txtfilepath.Text + @"\Reel.Entities\ViewModels\" + className + "ViewModels" + @"\" + className + "ViewModel.cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.WriteLine("using Reel.Core.Entities;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("using System.ComponentModel;");
                    sw.WriteLine("using System.ComponentModel.DataAnnotations;");
                    sw.WriteLine("");
                    sw.WriteLine("namespace Reel.Entities.ViewModels." + txtClassName.Text + "ViewModels");
                    sw.WriteLine("{");
                    sw.WriteLine("    public class " + className + "ViewModel : IViewModel");
                    sw.WriteLine("    {");
                    sw.WriteLine("        public int Id { get; set; }");
                    sw.WriteLine("        public int CreatedBy { get; set; }");
                    sw.WriteLine("        public DateTime CreatedDate { get; set; }");
                    sw.WriteLine("        public int? LastModifiedBy { get; set; }");
                    sw.WriteLine("        public DateTime? LastModifiedDate { get; set; }");
                    sw.WriteLine("        public int? DeletedBy { get; set; }");
                    sw.WriteLine("        public DateTime? DeletedDate { get; set; }");
                    sw.WriteLine("        public bool IsActive { get; set; }");
                    foreach (var item in dataSource)
                    {
                        var dataType = GetDataTypeId(item.DataTypeId);
                        if (dataType == null)
                        {
                            MessageBox.Show("Hatalı Data Type");
                            return;
                        }
                        sw.WriteLine("        public " + dataType.AppName + " " + item.ColumnName + " { get; set; }");
                    }
                    sw.WriteLine("    }");
                    sw.WriteLine("}");

                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes a wrapper view model holding one instance of the entity, created in its
        /// constructor. It reads no rows, so it is written even when a row has an unknown type.
        /// </summary>
        public void CreateAddViewModel()
        {
            try
            {
                var className = txtClassName.Text;
                var filePath = txtfilepath.Text + @"\Reel.Entities\ViewModels\" + className + "ViewModels" + @"\" + className + "AddViewModel.cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.WriteLine("using Reel.Core.Entities;");
                    sw.WriteLine("using Reel.Entities.Concrete;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("");
                    sw.WriteLine("namespace Reel.Entities.ViewModels." + txtClassName.Text + "ViewModels");
                    sw.WriteLine("{");
                    sw.WriteLine("    public class " + className + "AddViewModel : IViewModel");
                    sw.WriteLine("    {");
                    sw.WriteLine("        public " + className + "AddViewModel()");
                    sw.WriteLine("        {");
                    // The property has the same name as its type, e.g. "Urun = new Urun();" inside
                    // UrunAddViewModel.
                    sw.WriteLine("            " + className + " = new " + className + "();");
                    sw.WriteLine("        }");
                    sw.WriteLine("        public " + className + " " + className + " { get; set; }");
                    sw.WriteLine("    }");
                    sw.WriteLine("}");
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes the table-mapped ADO class named after the table, deriving from
        /// Structure.GenerateTables. It has a ToEntityModel method copying every field into the
        /// entity class, a constructor passing the command through, and one property per column
        /// tagged with a Description holding its SQL type.
        /// </summary>
        public void CreateReelTable()
        {
            try
            {
                var className = txtClassName.Text;
                var dbClassName = txtTableName.Text;
                var filePath = txtfilepath.Text + @"\DalleDex\ADO\" + dbClassName + ".cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.WriteLine("using Reel.Entities.Concrete;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("using System.ComponentModel;");
                    sw.WriteLine("using System.Data.SqlClient;");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("namespace DalleDex.ADO");
                    sw.WriteLine("{");
                    // The class is named after the table while ToEntityModel returns the entity
                    // class, so both names must differ or the generated file will not compile. The
                    // default Urun / Uruns pair from txtClassName_TextChanged keeps them apart.
                    sw.WriteLine("    public class " + dbClassName + " : Structure.GenerateTables");
                    sw.WriteLine("    {");
                    sw.WriteLine("        public " + className + " ToEntityModel(" + dbClassName + " entity)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            if (entity == null)");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return null;");
                    sw.WriteLine("            }");
                    sw.WriteLine("            return new " + className);
                    sw.WriteLine("            {");
                    sw.WriteLine("                Id = entity.Id,");
                    sw.WriteLine("                CreatedBy = entity.CreatedBy,");
                    sw.WriteLine("                CreatedDate = entity.CreatedDate,");
                    sw.WriteLine("                LastModifiedBy = entity.LastModifiedBy,");
                    sw.WriteLine("                LastModifiedDate = entity.LastModifiedDate,");
                    sw.WriteLine("                DeletedBy = entity.DeletedBy,");
                    sw.WriteLine("                DeletedDate = entity.DeletedDate,");
                    sw.WriteLine("                IsActive = entity.IsActive,");
                    // i counts rows from 1 so that the last row, where i equals count, is written
                    // without a trailing comma. Example with three rows: rows 1 and 2 end in a
                    // comma, row 3 does not.
                    var i = 1;
                    var count = dataSource.Count;
                    foreach (var item in dataSource)
                    {
                        var dataType = GetDataTypeId(item.DataTypeId);
                        if (dataType == null)
                        {
                            MessageBox.Show("Hatalı Data Type");
                            return;
                        }
                        if (i == count)
                        {
                            sw.WriteLine("                " + item.ColumnName + " = entity." + item.ColumnName);
                        }
                        else
                        {
                            sw.WriteLine("                " + item.ColumnName + " = entity." + item.ColumnName + ",");
                        }
                        i++;
                    }
                    sw.WriteLine("            };");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    // The constructor signature (SqlCommand, bool) is what CreateDataConcrete
                    // calls as new Table(km,false).
                    sw.WriteLine("        public " + dbClassName + "(SqlCommand km,bool create) : base(km,create) { }");
                    // Id alone gets "int*" while every other column gets a bare type; the base
                    // class reads these Description strings.
                    sw.WriteLine("        [Description(" + "\"int*\")]");
                    sw.WriteLine("        public int Id { get; set; }");
                    sw.WriteLine("        [Description(" + "\"int\")]");
                    sw.WriteLine("        public int CreatedBy { get; set; }");
                    sw.WriteLine("        [Description(" + "\"datetime2\")]");
                    sw.WriteLine("        public DateTime CreatedDate { get; set; }");
                    sw.WriteLine("        [Description(" + "\"int\")]");
                    sw.WriteLine("        public int? LastModifiedBy { get; set; }");
                    sw.WriteLine("        [Description(" + "\"datetime2\")]");
                    sw.WriteLine("        public DateTime? LastModifiedDate { get; set; }");
                    sw.WriteLine("        [Description(" + "\"int\")]");
                    sw.WriteLine("        public int? DeletedBy { get; set; }");
                    sw.WriteLine("        [Description(" + "\"datetime2\")]");
                    sw.WriteLine("        public DateTime? DeletedDate { get; set; }");
                    sw.WriteLine("        [Description(" + "\"bit\")]");
                    sw.WriteLine("        public bool IsActive { get; set; }");
                    // Second pass over the rows, for the property declarations; it repeats the
                    // type check, so an unknown type here also stops the file midway.
                    foreach (var item in dataSource)
                    {
                        var dataType = GetDataTypeId(item.DataTypeId);
                        if (dataType == null)
                        {
                            MessageBox.Show("Hatalı Data Type");
                            return;
                        }
                        sw.Write("        [Description(");
                        sw.Write("\"");
                        var dbName = string.Empty;
                        // Lowercasing under en-US avoids the Turkish rule where 'I' becomes a
                        // dotless 'ı'; with it, BIGINT gives "bigint" regardless of the machine's
                        // culture.
                        dbName = dataType.DbName.ToLower(new System.Globalization.CultureInfo("en-US", false));
                        // The NVARCHAR length is joined with a hyphen. Example: Karakter 100 gives
                        // "nvarchar-100"; Karakter 0 gives "nvarchar-MAX".
                        if (dataType.DbName == "NVARCHAR")
                        {
                            if (item.Karakter == 0)
                            {
                                dbName += "-MAX";
                            }
                            else
                            {
                                dbName = dbName + "-" + item.Karakter;
                            }
                        }
                        sw.Write(dbName);
                        sw.WriteLine("\")]");
                        sw.WriteLine("        public " + dataType.AppName + " " + item.ColumnName + " { get; set; }");
                    }
                    sw.WriteLine("    }");
                    sw.WriteLine("}");

                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes a CREATE TABLE script: Id as an identity column, then one column per row, then
        /// the audit columns, then the primary key and any foreign keys.
        /// </summary>
        public void CreateTable()
        {
            try
            {
                var tableName = txtTableName.Text;
                var filePath = txtfilepath.Text + @"\PririLiaDB\Tables\" + tableName + ".sql";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.WriteLine("CREATE TABLE [dbo].[" + tableName + "]");
                    sw.WriteLine("(");
                    // Id is always added here and never taken from the rows.
                    sw.WriteLine("    [Id] INT NOT NULL IDENTITY,");
                    foreach (var item in dataSource)
                    {
                        var dataType = GetDataTypeId(item.DataTypeId);
                        if (dataType == null)
                        {
                            MessageBox.Show("Hatalı Data Type");
                            return;
                        }
                        string columnName = "[" + item.ColumnName + "]";
                        string dataTypeStr = string.Empty;
                        string allowNull = string.Empty;

                        // Only Id 1 uses Karakter. Example: Karakter 0 gives NVARCHAR(MAX),
                        // Karakter 40 gives NVARCHAR(40). Other types take DbName as is, e.g. Id
                        // 11 writes varbinary(MAX).
                        if (dataType.Id == 1)
                        {
                            if (item.Karakter == 0)
                            {
                                dataTypeStr = "NVARCHAR(MAX)";
                            }
                            else
                            {
                                dataTypeStr = "NVARCHAR(" + item.Karakter + ")";
                            }
                        }
                        else
                        {
                            dataTypeStr = dataType.DbName;
                        }

                        if (item.AllowNull)
                        {
                            allowNull = "NULL";
                        }
                        else
                        {
                            allowNull = "NOT NULL";
                        }

                        // Every column line ends with a comma because the audit columns and the
                        // primary key always follow.
                        sw.WriteLine("    " + columnName + " " + dataTypeStr + " " + allowNull + ",");
                    }
                    sw.WriteLine("    [CreatedBy] INT NOT NULL,");
                    sw.WriteLine("    [CreatedDate] DATETIME2 NOT NULL,");
                    sw.WriteLine("    [LastModifiedBy] INT NULL,");
                    sw.WriteLine("    [LastModifiedDate] DATETIME2 NULL,");
                    sw.WriteLine("    [DeletedBy] INT NULL,");
                    sw.WriteLine("    [DeletedDate] DATETIME2 NULL,");
                    sw.WriteLine("    [IsActive] BIT NOT NULL,");

                    // The primary key line ends with a comma only when at least one foreign key
                    // line follows it.
                    bool hasFor = dataSource.Any(x => x.HasForeignKey == true);
                    if (hasFor)
                    {
                        sw.WriteLine("    CONSTRAINT [PK_" + tableName + "] PRIMARY KEY ([Id]),");
                        foreach (var item in dataSource.Where(x => x.HasForeignKey == true))
                        {
                            if (item.HasForeignKey)
                            {
                                // Constraint names join the table, the referenced table and the
                                // column. Example: table Urunler, ForeignTable Kategoriler, column
                                // KategoriId gives FK_Urunler_Kategoriler_KategoriId.
                                sw.WriteLine("    CONSTRAINT [FK_" + tableName + "_" + item.ForeignTable + "_" + item.ColumnName + "] FOREIGN KEY (" + item.ColumnName + ") REFERENCES [" + item.ForeignTable + "]([" + item.ForeignColumn + "]),");
                            }
                        }
                    }
                    else
                    {
                        sw.WriteLine("    CONSTRAINT [PK_" + tableName + "] PRIMARY KEY ([Id])");
                    }
                    sw.WriteLine(")");
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes the data access interface for the entity, extending IEntityRepository with the
        /// entity and its view model and adding GetById, which CreateDataConcrete implements.
        /// </summary>
        public void CreateDataAbstract()
        {
            try
            {
                var className = txtClassName.Text;
                var filePath = txtfilepath.Text + @"\Reel.DataAccess\Abstract\I" + className + "Dal.cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.WriteLine("using Reel.Entities.Concrete;");
                    sw.WriteLine("using Reel.Entities.DataAccess;");
                    sw.WriteLine("using Reel.Entities.ViewModels." + className + "ViewModels;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("");
                    sw.WriteLine("namespace Reel.DataAccess.Abstract");
                    sw.WriteLine("{");
                    sw.WriteLine("    public interface I" + className + "Dal : IEntityRepository<" + className + "," + className + "ViewModel>");
                    sw.WriteLine("    {");
                    sw.WriteLine("        " + className + " GetById(int id);");
                    sw.WriteLine("    }");
                    sw.WriteLine("}");
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes the ADO implementation of the data access interface. Every emitted method opens a
        /// connection from SqlDataAccess, switches to the application database and builds the table
        /// class from CreateReelTable around the command.
        /// </summary>
        public void CreateDataConcrete()
        {
            try
            {
                var className = txtClassName.Text;
                var tableName = txtTableName.Text;
                var filePath = txtfilepath.Text + @"\Reel.DataAccess\Concrete\Ado\Ado" + className + "Dal.cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    string varName = string.Empty;
                    // Builds a camel-case local name by lowering the first character of the class
                    // name; both parts pass through TeldaRia.Tools.TurkishCharacterToEnglish.
                    // Example: Urun gives urun.
                    varName = TeldaRia.Tools.TurkishCharacterToEnglish(className.Substring(0, 1).ToLower()) + TeldaRia.Tools.TurkishCharacterToEnglish(className.Substring(1));
                    sw.WriteLine("using Newtonsoft.Json;");
                    sw.WriteLine("using Reel.Core.Constants.Messages;");
                    sw.WriteLine("using Reel.Core.Utilities.Results;");
                    sw.WriteLine("using Reel.DataAccess.Abstract;");
                    sw.WriteLine("using Reel.Entities.Concrete;");
                    sw.WriteLine("using Reel.Entities.ViewModels." + className + "ViewModels;");
                    sw.WriteLine("using DalleDex.ADO;");
                    sw.WriteLine("using TeldaRia;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("using System.Collections.Generic;");
                    sw.WriteLine("using System.Data;");
                    sw.WriteLine("using System.Data.SqlClient;");
                    sw.WriteLine("using System.Linq.Expressions;");
                    sw.WriteLine("");
                    sw.WriteLine("namespace Reel.DataAccess.Concrete.Ado");
                    sw.WriteLine("{");
                    sw.WriteLine("    public class Ado" + className + "Dal : I" + className + "Dal");
                    sw.WriteLine("    {");
                    // The emitted Add sets CreatedDate to the current time and IsActive to true
                    // itself, copies CreatedBy and every row column from the caller, and ignores
                    // the other audit fields of the input.
                    sw.WriteLine("        public " + className + " Add(" + className + " entity)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            var data = new " + className + "();");
                    sw.WriteLine("            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))");
                    sw.WriteLine("            {");
                    sw.WriteLine("                cn.Open();");
                    sw.WriteLine("                var km = cn.CreateCommand();");
                    sw.WriteLine("                km.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());");
                    sw.WriteLine("                km.CommandTimeout = 0;");
                    sw.WriteLine("                var " + varName + " = new " + tableName + "(km,false);");
                    sw.WriteLine("                " + varName + ".CreatedBy = entity.CreatedBy;");
                    sw.WriteLine("                " + varName + ".CreatedDate = DateTime.Now;");
                    sw.WriteLine("                " + varName + ".IsActive = true;");
                    // Unknown types stop the file here as in the other writers, leaving a partly
                    // written class.
                    foreach (var item in dataSource)
                    {
                        var dataType = GetDataTypeId(item.DataTypeId);
                        if (dataType == null)
                        {
                            MessageBox.Show("Hatalı Data Type");
                            return;
                        }
                        sw.WriteLine("                " + varName + "." + item.ColumnName + " = entity." + item.ColumnName + ";");
                    }
                    sw.WriteLine("                var sn = " + varName + ".Insert(km);");
                    sw.WriteLine("                if (!sn.Basarili)");
                    sw.WriteLine("                {");
                    sw.WriteLine("                    throw new Exception(sn.Sonuc);");
                    sw.WriteLine("                }");
                    // The emitted code takes the new Id from the insert result's Sonuc through
                    // Tamsayi, and builds the return value from the same object with
                    // ToEntityModel.
                    sw.WriteLine("                " + varName + ".Id = sn.Sonuc.Tamsayi();");
                    sw.WriteLine("                data = " + varName + ".ToEntityModel(" + varName + ");");
                    sw.WriteLine("            }");
                    sw.WriteLine("            return data;");
                    sw.WriteLine("        }");
                    sw.WriteLine("        public " + className + " Get(Expression<Func<" + className + ", bool>> filter)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            throw new NotImplementedException();");
                    sw.WriteLine("        }");
                    // The emitted Update first loads the existing row by Id and throws
                    // NoRecordsFound if ReadData fails. It then sets LastModifiedBy from the
                    // caller and LastModifiedDate to now, so the created fields come from the
                    // database row.
                    sw.WriteLine("        public " + className + " Update(" + className + " entity)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            var data = new " + className + "();");
                    sw.WriteLine("            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))");
                    sw.WriteLine("            {");
                    sw.WriteLine("                cn.Open();");
                    sw.WriteLine("                var km = cn.CreateCommand();");
                    sw.WriteLine("                km.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());");
                    sw.WriteLine("                km.CommandTimeout = 0;");
                    sw.WriteLine("                var " + varName + " = new " + tableName + "(km,false);");
                    // The table name is written into the SQL text at generation time, while the id
                    // is sent as the @id parameter.
                    sw.WriteLine("                km.CommandText = " + "\"select * from " + tableName + " with(nolock) where Id=@id" + "\";");
                    sw.WriteLine("                km.Parameters.Clear();");
                    sw.WriteLine("                km.Parameters.AddWithValue(" + "\"@id" + "\", entity.Id);");
                    sw.WriteLine("                if (!" + varName + ".ReadData(km))");
                    sw.WriteLine("                {");
                    sw.WriteLine("                    throw new Exception(InformationMessage.NoRecordsFound);");
                    sw.WriteLine("                }");
                    sw.WriteLine("                " + varName + ".LastModifiedBy = entity.LastModifiedBy;");
                    sw.WriteLine("                " + varName + ".LastModifiedDate = DateTime.Now;");
                    foreach (var item in dataSource)
                    {
                        var dataType = GetDataTypeId(item.DataTypeId);
                        if (dataType == null)
                        {
                            MessageBox.Show("Hatalı Data Type");
                            return;
                        }
                        sw.WriteLine("                " + varName + "." + item.ColumnName + " = entity." + item.ColumnName + ";");
                    }
                    sw.WriteLine("                var sn = " + varName + ".Update(km);");
                    sw.WriteLine("                if (!sn.Basarili)");
                    sw.WriteLine("                {");
                    sw.WriteLine("                    throw new Exception(sn.Sonuc);");
                    sw.WriteLine("                }");
                    sw.WriteLine("                data = " + varName + ".ToEntityModel(" + varName + ");");
                    sw.WriteLine("            }");
                    sw.WriteLine("            return data;");
                    sw.WriteLine("        }");
                    // The emitted GetAll returns only rows with IsActive=1, ordered by Id; the
                    // rows pass through a DataTable and tojson and are read back as view models by
                    // JsonConvert.
                    sw.WriteLine("        public IList<" + className + "ViewModel> GetAll(Expression<Func<" + className + ", bool>> filter = null)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            var data = new List<" + className + "ViewModel>();");
                    sw.WriteLine("            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))");
                    sw.WriteLine("            {");
                    sw.WriteLine("                cn.Open();");
                    sw.WriteLine("                var km = cn.CreateCommand();");
                    sw.WriteLine("                km.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());");
                    sw.WriteLine("                km.CommandTimeout = 0;");
                    sw.WriteLine("                var " + varName + " = new " + tableName + "(km,false);");
                    sw.WriteLine("                km.CommandText = " + "\"select * from " + tableName + " with(nolock) where IsActive=1 order by Id" + "\";");
                    sw.WriteLine("                km.Parameters.Clear();");
                    sw.WriteLine("                SqlDataAdapter da = new SqlDataAdapter(km);");
                    sw.WriteLine("                DataTable dataTable = new DataTable();");
                    sw.WriteLine("                da.Fill(dataTable);");
                    sw.WriteLine("                data = JsonConvert.DeserializeObject<List<" + className + "ViewModel>>(dataTable.tojson());");
                    sw.WriteLine("            }");
                    sw.WriteLine("            return data;");
                    sw.WriteLine("        }");
                    // The emitted Delete runs a DELETE on the table and turns zero affected rows
                    // into an ErrorResult with NoDataToBeDeleted.
                    sw.WriteLine("        public IResult Delete(int id)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))");
                    sw.WriteLine("            {");
                    sw.WriteLine("                cn.Open();");
                    sw.WriteLine("                var km = cn.CreateCommand();");
                    sw.WriteLine("                km.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());");
                    sw.WriteLine("                km.CommandTimeout = 0;");
                    sw.WriteLine("                var " + varName + " = new " + tableName + "(km,false);");
                    sw.WriteLine("                km.CommandText = " + "\"delete from " + tableName + " where Id=@id" + "\";");
                    sw.WriteLine("                km.Parameters.Clear();");
                    sw.WriteLine("                km.Parameters.AddWithValue(" + "\"@id" + "\", id);");
                    sw.WriteLine("                int affectedRows=  km.ExecuteNonQuery();");
                    sw.WriteLine("                if (affectedRows == 0)");
                    sw.WriteLine("                {");
                    sw.WriteLine("                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);");
                    sw.WriteLine("                }");
                    sw.WriteLine("                return new SuccessResult();");
                    sw.WriteLine("            }");
                    sw.WriteLine("        }");
                    // Same load path as Update, returning the entity after ToEntityModel; a
                    // missing row throws NoRecordsFound.
                    sw.WriteLine("        public " + className + " GetById(int id)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            var data = new " + className + "();");
                    sw.WriteLine("            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))");
                    sw.WriteLine("            {");
                    sw.WriteLine("                cn.Open();");
                    sw.WriteLine("                var km = cn.CreateCommand();");
                    sw.WriteLine("                km.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());");
                    sw.WriteLine("                km.CommandTimeout = 0;");
                    sw.WriteLine("                var " + varName + " = new " + tableName + "(km,false);");
                    sw.WriteLine("                km.CommandText = " + "\"select * from " + tableName + " with(nolock) where Id=@id" + "\";");
                    sw.WriteLine("                km.Parameters.Clear();");
                    sw.WriteLine("                km.Parameters.AddWithValue(" + "\"@id" + "\", id);");
                    sw.WriteLine("                if (!" + varName + ".ReadData(km))");
                    sw.WriteLine("                {");
                    sw.WriteLine("                    throw new Exception(InformationMessage.NoRecordsFound);");
                    sw.WriteLine("                }");
                    sw.WriteLine("                data = " + varName + ".ToEntityModel(" + varName + ");");
                    sw.WriteLine("            }");
                    sw.WriteLine("            return data;");
                    sw.WriteLine("        }");
                    sw.WriteLine("    }");
                    sw.WriteLine("}");
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes the service interface with GetById, Add, Edit, Delete and GetAll for the entity.
        /// It reads no rows, only the class name.
        /// </summary>
        public void CreateBusinessAbstract()
        {
            try
            {
                var className = txtClassName.Text;
                var filePath = txtfilepath.Text + @"\MideBex\Abstract\I" + className + "Service" + ".cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    string varName = string.Empty;
                    // Unlike CreateDataConcrete, only the first character goes through
                    // TurkishCharacterToEnglish here; the rest of the class name is kept as typed.
                    varName = TeldaRia.Tools.TurkishCharacterToEnglish(className.Substring(0, 1).ToLower()) + className.Substring(1);
                    sw.WriteLine("using Reel.Core.Utilities.Results;");
                    sw.WriteLine("using Reel.Entities.Concrete;");
                    sw.WriteLine("using Reel.Entities.ViewModels." + className + "ViewModels;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("using System.Collections.Generic;");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("namespace MideBex.Abstract");
                    sw.WriteLine("{");
                    sw.WriteLine("    public interface I" + className + "Service" + "");
                    sw.WriteLine("    {");
                    // Parameter names derive from varName, e.g. urunId and urun for class Urun.
                    sw.WriteLine("        IDataResult<" + className + "> GetById(int " + varName + "Id" + ");");
                    sw.WriteLine("        IDataResult<" + className + "> Add(" + className + " " + varName + ");");
                    sw.WriteLine("        IDataResult<" + className + "> Edit(" + className + " " + varName + ");");
                    sw.WriteLine("        IResult Delete(int " + varName + "Id" + ");");
                    sw.WriteLine("        IDataResult<List<" + className + "ViewModel>> GetAll();");
                    sw.WriteLine("    }");
                    sw.WriteLine("}");
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes the service class that wraps each data access call in try/catch, returning a
        /// success result with the value or an error result holding the exception text.
        /// </summary>
        public void CreateBusinessConcrete()
        {
            try
            {
                var className = txtClassName.Text;
                var filePath = txtfilepath.Text + @"\MideBex\Concrete\" + className + "Manager" + ".cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    string varName = string.Empty;
                    varName = TeldaRia.Tools.TurkishCharacterToEnglish(className.Substring(0, 1).ToLower()) + className.Substring(1);
                    sw.WriteLine("using MideBex.Abstract;");
                    sw.WriteLine("using Reel.Core.Utilities.Results;");
                    sw.WriteLine("using Reel.DataAccess.Abstract;");
                    sw.WriteLine("using Reel.Entities.Concrete;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("using System.Collections.Generic;");
                    sw.WriteLine("using System.Linq;");
                    sw.WriteLine("using Reel.Entities.ViewModels." + className + "ViewModels;");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("namespace MideBex.Concrete");
                    sw.WriteLine("{");
                    sw.WriteLine("    public class " + className + "Manager" + " : I" + className + "Service");
                    sw.WriteLine("    {");
                    // The data access object arrives through the constructor, so it must be
                    // supplied by whatever creates the manager.
                    sw.WriteLine("        private I" + className + "Dal _" + varName + "Dal;");
                    sw.WriteLine("");
                    sw.WriteLine("        public " + className + "Manager" + "(I" + className + "Dal " + varName + "Dal)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            _" + varName + "Dal = " + varName + "Dal;");
                    sw.WriteLine("        }");
                    sw.WriteLine("        public IDataResult<" + className + "> Add(" + className + " " + varName + ")");
                    sw.WriteLine("        {");
                    sw.WriteLine("            try");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return new SuccessDataResult<" + className + ">(_" + varName + "Dal.Add(" + varName + "));");
                    sw.WriteLine("            }");
                    sw.WriteLine("            catch (Exception ex)");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return new ErrorDataResult<" + className + ">(ex.ToString());");
                    sw.WriteLine("            }");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    // Delete passes the data access result through unchanged on success, so an
                    // ErrorResult for a missing row reaches the caller as is.
                    sw.WriteLine("        public IResult Delete(int " + varName + "Id)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            try");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return _" + varName + "Dal.Delete(" + varName + "Id);");
                    sw.WriteLine("            }");
                    sw.WriteLine("            catch (Exception ex)");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return new ErrorResult(ex.ToString());");
                    sw.WriteLine("            }");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("        public IDataResult<" + className + "> Edit(" + className + " " + varName + ")");
                    sw.WriteLine("        {");
                    sw.WriteLine("            try");
                    sw.WriteLine("            {");
                    // Edit maps to the data access Update method.
                    sw.WriteLine("                return new SuccessDataResult<" + className + ">(_" + varName + "Dal.Update(" + varName + "));");
                    sw.WriteLine("            }");
                    sw.WriteLine("            catch (Exception ex)");
                    sw.WriteLine("            {");
                    sw.WriteLine("               return new ErrorDataResult<" + className + ">(ex.ToString());");
                    sw.WriteLine("            }");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("        public IDataResult<" + className + "> GetById(int " + varName + "Id)");
                    sw.WriteLine("        {");
                    sw.WriteLine("            try");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return new SuccessDataResult<" + className + ">(_" + varName + "Dal.GetById(" + varName + "Id));");
                    sw.WriteLine("            }");
                    sw.WriteLine("            catch (Exception ex)");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return new ErrorDataResult<" + className + ">(ex.ToString());");
                    sw.WriteLine("            }");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("        public IDataResult<List<" + className + "ViewModel>> GetAll()");
                    sw.WriteLine("        {");
                    sw.WriteLine("            try");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return new SuccessDataResult<List<" + className + "ViewModel>>(_" + varName + "Dal.GetAll().ToList());");
                    sw.WriteLine("            }");
                    sw.WriteLine("            catch (Exception ex)");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return new ErrorDataResult<List<" + className + "ViewModel>>(ex.ToString());");
                    sw.WriteLine("            }");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("    }");
                    sw.WriteLine("}");
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes a Web API controller named after the table, taking the service interface in its
        /// constructor and exposing a GET getall action that returns BadRequest with the message
        /// when the service result is not successful.
        /// </summary>
        public void CreateApiController()
        {
            try
            {
                var className = txtClassName.Text;
                var tableName = txtTableName.Text;
                var filePath = txtfilepath.Text + @"\Reel.WebAPI\Controllers\" + tableName + "Controller" + ".cs";
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    string varName = string.Empty;
                    varName = TeldaRia.Tools.TurkishCharacterToEnglish(className.Substring(0, 1).ToLower()) + className.Substring(1);
                    sw.WriteLine("using MideBex.Abstract;");
                    sw.WriteLine("using Reel.Entities.ViewModels." + className + "ViewModels;");
                    sw.WriteLine("using System;");
                    sw.WriteLine("using System.Web.Http;");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("namespace Reel.WebAPI.Controllers");
                    sw.WriteLine("{");
                    sw.Write("    [RoutePrefix(");
                    // The route prefix is the lowercased table name after
                    // TurkishCharacterToEnglish. Example: table Urunler gives api/urunler, so the
                    // action answers at api/urunler/getall.
                    sw.Write("\"api/" + TeldaRia.Tools.TurkishCharacterToEnglish(tableName.ToLower()));
                    sw.WriteLine("\")]");
                    sw.WriteLine("    public class " + tableName + "Controller : ApiController");
                    sw.WriteLine("    {");
                    sw.WriteLine("        private I" + className + "Service _" + varName + "Service;");
                    sw.WriteLine("        public " + tableName + "Controller" + "(I" + className + "Service " + varName + "Service" + ")");
                    sw.WriteLine("        {");
                    sw.WriteLine("            _" + varName + "Service = " + varName + "Service;");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("        [HttpGet]");
                    sw.Write("        [Route(" + "\"getall" + "\")]");
                    sw.WriteLine("");
                    sw.WriteLine("        public IHttpActionResult GetAll()");
                    sw.WriteLine("        {");
                    sw.WriteLine("            var response = _" + varName + "Service.GetAll();");
                    sw.WriteLine("            if (!response.Success)");
                    sw.WriteLine("            {");
                    sw.WriteLine("                return BadRequest(response.Message);");
                    sw.WriteLine("            }");
                    sw.WriteLine("            return Ok(response);");
                    sw.WriteLine("        }");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("    }");
                    sw.WriteLine("}");
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Returns the single DataType whose Id matches, or null after showing a message. Example:
        /// id 0 from a row whose type was never chosen finds nothing, so the user sees this message
        /// and then the caller's "Hatalı Data Type" before the caller stops.
        /// </summary>
        public DataType GetDataTypeId(int id)
        {
            var dataTypes = GetDataTypes();
            var control = dataTypes.FindAll(x => x.Id == id);
            // Any count but one fails; with the unique ids in GetDataTypes, this means an id
            // outside 1 to 11.
            if (control.Count != 1)
            {
                MessageBox.Show("Hatalı Data Type Id");
                return null;
            }
            return control.FirstOrDefault();
        }

        /// <summary>
        /// Keeps Karakter read-only unless the focused row is NVARCHAR: trying to edit it moves
        /// focus to AllowNull and cancels the editor.
        /// </summary>
        private void gwAlan_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = sender as GridView;

            // Convert.ToInt32 turns a null cell into 0, so a row with no type chosen also has its
            // Karakter locked. The variable name aside, the value is the int type id.
            var guid = Convert.ToInt32(gwAlan.GetFocusedRowCellValue(gwAlan.Columns["DataTypeId"]));
            if (guid != 1)
            {
                if (view.FocusedColumn.FieldName == "Karakter")
                {
                    view.FocusedColumn = view.Columns["AllowNull"];
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Lets keyboard entry grow the list: Enter or Tab on the last visible column of the last
        /// row adds a row, unless the current row still has no name.
        /// </summary>
        private void gcAlan_ProcessGridKey(object sender, KeyEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.GridControl;
            var view = grid.FocusedView as GridView;
            // Posting the editor on every key commits the typed value to the row first, so the
            // ColumnName check below sees what is in the open editor.
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow == true)
                {
                    // ToString is called on the cell value directly, so the check relies on
                    // ColumnName holding a string, as rows from SatirEkle do.
                    var visible = view.GetFocusedRowCellValue(view.Columns["ColumnName"]).ToString();
                    if (string.IsNullOrEmpty(visible))
                    {
                        // Sends the user back to the name cell and marks the key handled, so the
                        // grid does not also move focus.
                        view.FocusedColumn = view.Columns["ColumnName"];
                        e.Handled = true;
                        return;
                    }
                    SatirEkle();
                }
            }
        }

        /// <summary>
        /// Every edit of the class name rewrites the table name as the class name plus "s", e.g.
        /// Urun gives Uruns, replacing anything typed there before.
        /// </summary>
        private void txtClassName_TextChanged(object sender, EventArgs e)
        {
            txtTableName.Text = txtClassName.Text + "s";
        }

        /// <summary>
        /// Resets the form for a new entity. The grid is left without a data source until SatirEkle
        /// or a load calls RefreshGrid with the new list.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dataSource = null;
            gcAlan.DataSource = null;
            gwAlan.RefreshData();
            // Clearing the class name fires txtClassName_TextChanged, which sets the table name to
            // "s"; the next line is what leaves it empty.
            txtClassName.Text = string.Empty;
            txtTableName.Text = string.Empty;
            txtClassName.Focus();
            // A fresh list is assigned last, so SatirEkle and the writers never see the null set
            // above once this handler returns.
            dataSource = new List<Alanlar>();
        }

        /// <summary>
        /// Replaces the rows with those from a JSON file chosen by the user, such as one saved by
        /// btncreate_Click; the class and table boxes are left unchanged.
        /// </summary>
        private void btnYukle_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "JSON Files|*.json";
            if (open.ShowDialog() == DialogResult.OK)
            {
                dataSource = new List<Alanlar>();
                // The deserialized list becomes the new dataSource object, so the grid must be
                // rebound to it through RefreshGrid.
                dataSource = JsonConvert.DeserializeObject<List<Alanlar>>(File.ReadAllText(open.FileName));
                RefreshGrid();
            }
        }

        /// <summary>
        /// Moves the focused row one place up in dataSource and keeps it focused. The row handle is
        /// used as the list index, which matches while the grid shows rows in list order.
        /// </summary>
        private void btnup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int taskRowHandle = gwAlan.FocusedRowHandle;
                int listRowId = taskRowHandle - 1;
                // IsValidRowHandle checks the target position before the list is touched, so a row
                // that cannot move further up is left as is.
                if (!gwAlan.IsValidRowHandle(listRowId)) return;
                Alanlar value = (Alanlar)gwAlan.GetFocusedRow();
                // Remove then Insert at handle - 1 moves the row up one. Example: [a, b, c] with c
                // focused at 2 becomes [a, c, b].
                dataSource.Remove(value);
                dataSource.Insert(listRowId, value);
                RefreshGrid();
                gwAlan.FocusedRowHandle = listRowId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Moves the focused row one place down in dataSource, with the same handle-to-index rule
        /// as btnup_ItemClick; the last row has no valid target handle and stays put.
        /// </summary>
        private void btndown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int taskRowHandle = gwAlan.FocusedRowHandle;
                int listRowId = taskRowHandle + 1;
                if (!gwAlan.IsValidRowHandle(listRowId)) return;
                Alanlar value = (Alanlar)gwAlan.GetFocusedRow();
                // After removal the list is one shorter, so inserting at handle + 1 lands one
                // place lower. Example: [a, b, c, d] with c at 2: removing gives [a, b, d],
                // inserting at 3 gives [a, b, d, c].
                dataSource.Remove(value);
                dataSource.Insert(listRowId, value);
                RefreshGrid();
                gwAlan.FocusedRowHandle = listRowId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
