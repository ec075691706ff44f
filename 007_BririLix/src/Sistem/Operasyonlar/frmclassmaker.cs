/*
 * Generates C# entity source files from SQL Server table metadata for up to four databases picked
 * in the V17, V16, V15 and V14 combo boxes. The load handler fills those boxes from a database
 * list supplied by the model object. Listele merges each chosen database's table names into the
 * shared ds list shown in the grid, one row per name with a flag per database. Kaydet walks the
 * checked rows, reads each table's columns per flagged database, and writes one class per version
 * plus a common class built from the shared dscolumns union. Listele must run first, and Kaydet
 * reconnects using the combo texts as they stand.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmclassmaker : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model object built in the constructor; it supplies the database list in the load handler
        /// and the CariOlustur action behind barButtonItem1.
        /// </summary>
        ZallaNix.Sistem.Operasyonlar.mdlclassmaker mdl;
        /// <summary>
        /// The designer must run before anything else here, because the grid and view fields it
        /// creates are used right after.
        /// </summary>
        public frmclassmaker()
        {
            InitializeComponent();
            // Built from the static Oturum.o and its session, so the form depends on that session
            // being set up before it opens.
            mdl = new ZallaNix.Sistem.Operasyonlar.mdlclassmaker(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            // Field initializers run before this constructor body, so ds already exists here. The
            // grid keeps this same list instance; Listele clears and refills it rather than
            // replacing it, which keeps the binding valid.
            gridcontroltable.DataSource = ds;
            // Creates one grid column per public property of Src, captioned by its DisplayName, so
            // the select-all handlers can find the check column by its field name "sec".
            gridviewtable.PopulateColumns();
        }

        /// <summary>
        /// Helper used only to show message boxes through MesajGoster.
        /// </summary>
        Tools tl = new Tools();
        /// <summary>
        /// Backing list for the grid. Listele fills it and Kaydet reads the rows whose sec flag is
        /// set, so its contents must come from a Listele run whose combo selections still match.
        /// </summary>
        List<Src> ds = new List<Src>();
        /// <summary>
        /// Column union for the table being generated. It is cleared at the start of each table and
        /// grows as each version's columns are read, and the common class's properties come from
        /// it.
        /// </summary>
        List<Columns> dscolumns = new List<Columns>();

        /// <summary>
        /// One column of the common class: its name and the C# type name picked by the first
        /// version that reported it.
        /// </summary>
        public class Columns
        {
            /// <summary>
            /// Column name exactly as SQL Server returns it; matching against it is case-sensitive.
            /// </summary>
            public string columnname { get; set; }
            /// <summary>
            /// C# type name (int, bool, DateTime, string, byte, decimal or Guid) written straight
            /// into the common class property declaration.
            /// </summary>
            public string datatype { get; set; }
        }

        /// <summary>
        /// Grid row for one table name. Each version flag tells whether that table exists in the
        /// database chosen for that version, and Kaydet only writes files for the versions flagged
        /// true.
        /// </summary>
        public class Src
        {
            /// <summary>
            /// Rows with this flag set are the only ones Kaydet processes; its starting value
            /// depends on which database the name was first found in.
            /// </summary>
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Tablo Adı")]
            public string tablename { get; set; }
            /// <summary>
            /// The four flags drive both which per-version files are written and which case labels
            /// the common class's switches contain.
            /// </summary>
            [DisplayName("V17")]
            public bool V17 { get; set; }
            [DisplayName("V16")]
            public bool V16 { get; set; }
            [DisplayName("V15")]
            public bool V15 { get; set; }
            [DisplayName("V14")]
            public bool V14 { get; set; }
        }

        /// <summary>
        /// Fills the four version combo boxes with the same list of database names and leaves none
        /// selected, so Listele does nothing until the user picks at least one.
        /// </summary>
        private void frmclassmaker_Load(object sender, EventArgs e)
        {
            try
            {
                // Shown before the model call; every exit path below closes it again, so the
                // overlay never stays up after a failure.
                BririLix.SharedForms.Loading.Show(this.Size, this.Location);

                // Sonuc carries either the JSON table of databases or, when Basarili is false, the
                // message that is shown to the user.
                TeldaRia.DefaultReturn sn = mdl.VeritabaniListesi();
                // The overlay is closed before the warning appears so the message box isn't
                // covered, and the method returns with the combo boxes left unchanged.
                if (!sn.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, sn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The JSON must describe rows with a "name" column, since each row is read by that
                // key below; a row without it would throw and land in the catch.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sn.Sonuc);
                // Clearing first means a repeated load does not duplicate the names already in the
                // lists.
                cmbv14.Properties.Items.Clear();
                cmbv15.Properties.Items.Clear();
                cmbv16.Properties.Items.Clear();
                cmbv17.Properties.Items.Clear();
                // Each name is added to all four boxes, so any database can be mapped to any
                // version.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cmbv14.Properties.Items.Add(TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                    cmbv15.Properties.Items.Add(TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                    cmbv16.Properties.Items.Add(TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                    cmbv17.Properties.Items.Add(TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                };
                // Setting -1 makes SelectedIndex the signal that the user chose something; Listele
                // skips a version whose index stays below zero.
                cmbv14.SelectedIndex = -1;
                cmbv15.SelectedIndex = -1;
                cmbv16.SelectedIndex = -1;
                cmbv17.SelectedIndex = -1;

                // Reached only when all combo boxes are filled.
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including bad JSON, shows the full exception text and leaves the
                // combo boxes partly filled if it struck mid-loop.
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Merges table names from each selected database into ds, keyed by name. Databases are
        /// read in the order V17, V16, V15, V14; a name already present only gets its version flag
        /// set, while a new name adds a row. For example, if V17 holds A and B, V16 holds B and C,
        /// and V15 holds C and D, the result is A(V17), B(V17,V16), C(V16,V15) and D(V15).
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(this.Size, this.Location);

                // Clearing the shared list in place keeps the grid's binding and drops rows from
                // the previous listing, including their check marks.
                ds.Clear();

                // One connection serves all four databases; ChangeDatabase switches it, so the
                // connection string's initial catalog only matters until the first switch.
                using (var con = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    con.Open();
                    var km = con.CreateCommand();

                    // Runs only when a V17 database was picked; Text holds the chosen name because
                    // the box was filled only with database names.
                    if (cmbv17.SelectedIndex >= 0)
                    {
                        // Switches the open connection, so the query below reads this database's
                        // catalog rather than the previous one.
                        con.ChangeDatabase(cmbv17.Text);
                        km = con.CreateCommand();
                        // sys.tables lists the user tables of the current database; ordering by
                        // name fixes the order in which new rows are added for this database.
                        km.CommandText = "select name from sys.tables order by name";
                        km.Parameters.Clear();
                        SqlDataAdapter dar = new SqlDataAdapter(km);
                        DataTable dt = new DataTable();
                        // Fill uses the already open connection and leaves it open for the next
                        // database.
                        dar.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Lookup by exact, case-sensitive name; a table found in an earlier
                            // database is matched here instead of gaining a second row.
                            Src dsickleme = ds.Find(x => x.tablename == TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                            if (dsickleme != null)
                            {
                                // Only the V17 flag changes on an existing row; its check state
                                // stays as it was set when the row was created.
                                dsickleme.V17 = true;
                            }
                            else
                            {
                                // Names first seen in the V17 database start unchecked, so they
                                // are left out of Kaydet unless the user ticks them.
                                Src c = new Src()
                                {
                                    sec = false,
                                    tablename = TeldaRia.Tools.getstring(dt.Rows[i]["name"]),
                                    V17 = true
                                };
                                ds.Add(c);
                            }
                        };
                    }
                    // Same merge for the V16 database. Because V17 is read first, a name present
                    // in both keeps the row V17 created and only gains the V16 flag.
                    if (cmbv16.SelectedIndex >= 0)
                    {
                        // Switches the shared connection to the V16 database before listing its
                        // tables.
                        con.ChangeDatabase(cmbv16.Text);
                        km = con.CreateCommand();
                        km.CommandText = "select name from sys.tables order by name";
                        km.Parameters.Clear();
                        SqlDataAdapter dar = new SqlDataAdapter(km);
                        DataTable dt = new DataTable();
                        dar.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Names already added from V17 are matched here and only get the V16
                            // flag.
                            Src dsickleme = ds.Find(x => x.tablename == TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                            if (dsickleme != null)
                            {
                                dsickleme.V16 = true;
                            }
                            else
                            {
                                // Rows created here, for names not in V17, start unchecked like
                                // those from V17.
                                Src c = new Src()
                                {
                                    sec = false,
                                    tablename = TeldaRia.Tools.getstring(dt.Rows[i]["name"]),
                                    V16 = true
                                };
                                ds.Add(c);
                            }
                        };
                    }
                    // Same merge for the V15 database, after V17 and V16 have been read.
                    if (cmbv15.SelectedIndex >= 0)
                    {
                        // Switches the shared connection to the V15 database.
                        con.ChangeDatabase(cmbv15.Text);
                        km = con.CreateCommand();
                        km.CommandText = "select name from sys.tables order by name";
                        km.Parameters.Clear();
                        SqlDataAdapter dar = new SqlDataAdapter(km);
                        DataTable dt = new DataTable();
                        dar.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A hit here means the row came from V17 or V16, and its check state
                            // is left unchanged.
                            Src dsickleme = ds.Find(x => x.tablename == TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                            if (dsickleme != null)
                            {
                                dsickleme.V15 = true;
                            }
                            else
                            {
                                // Unlike the V17 and V16 blocks, names first found in V15 start
                                // checked. A name in V17 and V15 stays unchecked because its row
                                // was created by the V17 block.
                                Src c = new Src()
                                {
                                    sec = true,
                                    tablename = TeldaRia.Tools.getstring(dt.Rows[i]["name"]),
                                    V15 = true
                                };
                                ds.Add(c);
                            }
                        };
                    }
                    // Same merge for the V14 database, read last, so it can only add names absent
                    // from the other three.
                    if (cmbv14.SelectedIndex >= 0)
                    {
                        // Switches the shared connection to the V14 database.
                        con.ChangeDatabase(cmbv14.Text);
                        km = con.CreateCommand();
                        km.CommandText = "select name from sys.tables order by name";
                        km.Parameters.Clear();
                        SqlDataAdapter dar = new SqlDataAdapter(km);
                        DataTable dt = new DataTable();
                        dar.Fill(dt);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A match here means the table already has a row from V17, V16 or V15;
                            // only the V14 flag is set.
                            Src dsickleme = ds.Find(x => x.tablename == TeldaRia.Tools.getstring(dt.Rows[i]["name"]));
                            if (dsickleme != null)
                            {
                                dsickleme.V14 = true;
                            }
                            else
                            {
                                // As with V15, names first found in V14 start checked.
                                Src c = new Src()
                                {
                                    sec = true,
                                    tablename = TeldaRia.Tools.getstring(dt.Rows[i]["name"]),
                                    V14 = true
                                };
                                ds.Add(c);
                            }
                        };
                    }
                }

                // ds is a plain list, so the view isn't told about adds or flag changes on its
                // own; this forces it to re-read the rows.
                gridviewtable.RefreshData();
                // Sizes columns to the new content, since column auto width is off in the
                // designer.
                gridviewtable.BestFitColumns();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Closed before the message so the overlay does not cover it.
                BririLix.SharedForms.Loading.Close();
                // On failure ds can keep rows gathered before the error while the grid still shows
                // the old state, since the refresh above is skipped.
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Opened from the path box's button; the folder picked here is the root under which Kaydet
        /// expects its version subfolders.
        /// </summary>
        private void txtdosyayolu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.ShowDialog();
            // The box takes whatever SelectedPath holds once the dialog closes, whether or not a
            // folder was confirmed.
            txtdosyayolu.Text = fb.SelectedPath;
        }

        /// <summary>
        /// Writes source files for each checked table. For each flagged version it writes a class
        /// with one property per column, then writes a common class whose properties are the union
        /// of those columns and whose methods copy values to or from the right version class by
        /// reflection. Files go to subfolders V17, V16, V15, V14 and Ortak of the chosen path.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a cell edit still open in the grid, such as a checkbox just clicked, into ds
            // so the sec filter below sees it.
            gridviewtable.PostEditor();
            // Checked before the overlay is shown, so these early returns need no Close call.
            if (String.IsNullOrEmpty(txtdosyayolu.Text))
            {
                tl.MesajGoster(this.Text, "Dosya Yolunu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty list means Listele has not run or found nothing; no files are written.
            if (ds.Count == 0)
            {
                tl.MesajGoster(this.Text, "Veritanı Seçip Listeleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Shown after validation so every later exit reaches a matching Close, either
                // after the loop or in the catch.
                BririLix.SharedForms.Loading.Show(this.Size, this.Location);

                using (var con = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    // One connection is reused for every table and version, switched by
                    // ChangeDatabase before each metadata query.
                    con.Open();
                    // A single command is reused; its text and parameters are reset before each
                    // query, and km.Connection is this same connection.
                    var km = con.CreateCommand();
                    // Only checked rows are processed; the filter runs lazily over ds while it is
                    // not changed inside the loop.
                    foreach (var item in ds.Where(x => x.sec))
                    {
                        // The union is per table, so it must be emptied before the first version
                        // block; leftovers would add another table's columns to this common class.
                        dscolumns.Clear();

                        // V17 is read first, so its column types win in the common class for any
                        // column name it shares with later versions.
                        if (item.V17)
                        {
                            // StreamWriter creates or overwrites the file but does not create
                            // folders; without a V17 subfolder under the chosen path the
                            // constructor throws, the catch ends the whole run, and tables after
                            // this one get no files.
                            StreamWriter sw17 = new StreamWriter($"{txtdosyayolu.Text}\\V17\\V17_{item.tablename}.cs");
                            sw17.WriteLine("using System;");
                            sw17.WriteLine("using System.Collections.Generic;");
                            sw17.WriteLine("using System.ComponentModel;");
                            sw17.WriteLine("using System.Linq;");
                            sw17.WriteLine("using System.Text;");
                            sw17.WriteLine("");
                            // Each version class goes into its own namespace, which the common
                            // file imports so it can name V14 to V17 classes directly.
                            sw17.WriteLine("namespace WelmeVia.MIKRO.V17");
                            sw17.WriteLine("{");
                            // The class name is the version prefix plus the table name as SQL
                            // Server stores it, so a table name that isn't a valid C# identifier
                            // gives source that won't compile.
                            sw17.WriteLine($"    public class V17_{item.tablename} : MIKROBASE");
                            sw17.WriteLine("    {");
                            sw17.WriteLine($"        public V17_{item.tablename}() : base()");
                            sw17.WriteLine("        {");
                            sw17.WriteLine("        }");
                            sw17.WriteLine("");

                            // Relies on cmbv17 still naming the database Listele read; the flags
                            // in ds are not re-checked against the current selection.
                            km.Connection.ChangeDatabase(cmbv17.Text);
                            // Lists the table's columns in declaration order. Joining sys.types on
                            // user_type_id yields the alias type's own name for user-defined
                            // types, which is why the switch below matches names such as
                            // belgeno_str. max_length is in bytes, so the division halves it; for
                            // example nvarchar(50) has 100 bytes and gives 50. The filter is by
                            // object name alone, not by schema.
                            km.CommandText = @"SELECT
			                                               c.Name AS columnname,
		                                                   t.Name AS datatype,
		                                                   c.is_identity as [identity], c.max_length / 2  as maxlength 
                                               FROM sys.columns c
                                               INNER JOIN sys.objects o ON o.object_id = c.object_id
                                               LEFT JOIN  sys.types t on t.user_type_id = c.user_type_id WHERE o.Name = @tablename ORDER BY c.column_id";
                            // Clearing is required because the same command carries @tablename
                            // from the previous query; adding again without clearing would fail on
                            // a duplicate parameter name.
                            km.Parameters.Clear();
                            km.Parameters.AddWithValue("@tablename", TeldaRia.Tools.getstring(item.tablename));
                            SqlDataAdapter dar = new SqlDataAdapter(km);
                            DataTable dt = new DataTable();
                            dar.Fill(dt);
                            // Because rows arrive ordered by column_id, index 0 is the table's
                            // first declared column, which the uniqueidentifier case relies on.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // The name is set first so the union check below can run whatever
                                // type case is taken.
                                Columns c = new Columns() { columnname = TeldaRia.Tools.getstring(dt.Rows[i]["columnname"]) };
                                // Maps the SQL type name to the C# property type and to the
                                // Description text written above it. The same table of cases is
                                // repeated in the other three version blocks.
                                switch (TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]))
                                {
                                    // All three integer widths become int, so a bigint column is
                                    // emitted as int.
                                    case "smallint":
                                    case "int":
                                    case "bigint":
                                        sw17.WriteLine($"        [Description(\"int\")]");
                                        sw17.WriteLine($"        public int {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw17.WriteLine("");
                                        c.datatype = "int";
                                        break;
                                    // bit maps to bool, with "bit" kept as the description.
                                    case "bit":
                                        sw17.WriteLine($"        [Description(\"bit\")]");
                                        sw17.WriteLine($"        public bool {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw17.WriteLine("");
                                        c.datatype = "bool";
                                        break;
                                    // Both date and datetime map to DateTime with the same
                                    // "datetime" description.
                                    case "date":
                                    case "datetime":
                                        sw17.WriteLine($"        [Description(\"datetime\")]");
                                        sw17.WriteLine($"        public DateTime {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw17.WriteLine("");
                                        c.datatype = "DateTime";
                                        break;
                                    // Every character, text, binary and alias string type listed
                                    // here becomes a string property, including varbinary.
                                    case "char":
                                    case "nvarchar_maxhesapisimno":
                                    case "nchar":
                                    case "varchar":
                                    case "nvarchar":
                                    case "nvarchar_evrakseri":
                                    case "nvarchar_belgeno":
                                    case "ntext":
                                    case "varbinary":
                                    case "text":
                                    case "belgeno_str":
                                    case "evrakseri_str":
                                    case "barkod_str":
                                        // The length in the description is the halved max_length:
                                        // nvarchar(50) gives nvarchar-50, varchar(50) gives
                                        // nvarchar-25 and char(10) gives nvarchar-5, since the
                                        // byte count is halved whatever the encoding.
                                        sw17.WriteLine($"        [Description(\"nvarchar-{TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(dt.Rows[i]["maxlength"]))}\")]");
                                        sw17.WriteLine($"        public string {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw17.WriteLine("");
                                        c.datatype = "string";
                                        break;
                                    // tinyint maps to byte.
                                    case "tinyint":
                                        sw17.WriteLine($"        [Description(\"tinyint\")]");
                                        sw17.WriteLine($"        public byte {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw17.WriteLine("");
                                        c.datatype = "byte";
                                        break;
                                    // real, float and decimal all become decimal properties,
                                    // described as "float".
                                    case "real":
                                    case "float":
                                    case "decimal":
                                        sw17.WriteLine($"        [Description(\"float\")]");
                                        sw17.WriteLine($"        public decimal {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw17.WriteLine("");
                                        c.datatype = "decimal";
                                        break;
                                    // The trailing asterisk marks a uniqueidentifier that is the
                                    // table's first column; any later uniqueidentifier column gets
                                    // the plain description.
                                    case "uniqueidentifier":
                                        if (i == 0)
                                        {
                                            sw17.WriteLine($"        [Description(\"uniqueidentifier*\")]");
                                        }
                                        else
                                        {
                                            sw17.WriteLine($"        [Description(\"uniqueidentifier\")]");
                                        }

                                        sw17.WriteLine($"        public Guid {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw17.WriteLine("");
                                        c.datatype = "Guid";
                                        break;
                                    // An unlisted type shows its name in a message box and writes
                                    // no property for the column, then the loop continues with the
                                    // next column.
                                    default:
                                        tl.MesajGoster(this.Text, TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        break;
                                }

                                // First version to report a name wins: if V17 holds Id as
                                // uniqueidentifier and Name as nvarchar while V14 adds Code as
                                // int, the union is Id Guid, Name string and Code int, and V14's
                                // own Id and Name entries are skipped.
                                var lstsonuc17 = dscolumns.Find(x => x.columnname == c.columnname);
                                if (lstsonuc17 == null)
                                {
                                    dscolumns.Add(c);
                                }
                            }

                            // Closes the class and namespace braces; Close flushes the text to
                            // disk before the writer is released.
                            sw17.WriteLine("    }");
                            sw17.WriteLine("}");
                            sw17.Close();
                            sw17.Dispose();
                        }

                        // Same generation for the V16 database; only columns not already named by
                        // V17 enter the union.
                        if (item.V16)
                        {
                            // Needs a V16 subfolder under the chosen path, as with V17.
                            StreamWriter sw16 = new StreamWriter($"{txtdosyayolu.Text}\\V16\\V16_{item.tablename}.cs");
                            sw16.WriteLine("using System;");
                            sw16.WriteLine("using System.Collections.Generic;");
                            sw16.WriteLine("using System.ComponentModel;");
                            sw16.WriteLine("using System.Linq;");
                            sw16.WriteLine("using System.Text;");
                            sw16.WriteLine("");
                            sw16.WriteLine("namespace WelmeVia.MIKRO.V16");
                            sw16.WriteLine("{");
                            sw16.WriteLine($"    public class V16_{item.tablename} : MIKROBASE");
                            sw16.WriteLine("    {");
                            sw16.WriteLine($"        public V16_{item.tablename}() : base()");
                            sw16.WriteLine("        {");
                            sw16.WriteLine("        }");
                            sw16.WriteLine("");

                            // Switches the shared connection to the V16 database chosen in the
                            // combo box.
                            km.Connection.ChangeDatabase(cmbv16.Text);
                            km.CommandText = @"SELECT
			                                               c.Name AS columnname,
		                                                   t.Name AS datatype,
		                                                   c.is_identity as [identity], c.max_length / 2  as maxlength 
                                               FROM sys.columns c
                                               INNER JOIN sys.objects o ON o.object_id = c.object_id
                                               LEFT JOIN  sys.types t on t.user_type_id = c.user_type_id WHERE o.Name = @tablename ORDER BY c.column_id";
                            // Resets the parameter left over from the previous query on this
                            // command.
                            km.Parameters.Clear();
                            km.Parameters.AddWithValue("@tablename", TeldaRia.Tools.getstring(item.tablename));
                            SqlDataAdapter dar = new SqlDataAdapter(km);
                            DataTable dt = new DataTable();
                            dar.Fill(dt);
                            // Columns arrive in declaration order, so index 0 is again the first
                            // column for the uniqueidentifier marker.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                Columns c = new Columns() { columnname = TeldaRia.Tools.getstring(dt.Rows[i]["columnname"]) };
                                // Same type mapping as the V17 block; V16 has no identity check.
                                switch (TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]))
                                {
                                    case "smallint":
                                    case "int":
                                    case "bigint":
                                        sw16.WriteLine($"        [Description(\"int\")]");
                                        sw16.WriteLine($"        public int {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw16.WriteLine("");
                                        c.datatype = "int";
                                        break;
                                    case "bit":
                                        sw16.WriteLine($"        [Description(\"bit\")]");
                                        sw16.WriteLine($"        public bool {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw16.WriteLine("");
                                        c.datatype = "bool";
                                        break;
                                    case "date":
                                    case "datetime":
                                        sw16.WriteLine($"        [Description(\"datetime\")]");
                                        sw16.WriteLine($"        public DateTime {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw16.WriteLine("");
                                        c.datatype = "DateTime";
                                        break;
                                    case "char":
                                    case "nvarchar_maxhesapisimno":
                                    case "nchar":
                                    case "varchar":
                                    case "nvarchar":
                                    case "nvarchar_evrakseri":
                                    case "nvarchar_belgeno":
                                    case "ntext":
                                    case "varbinary":
                                    case "text":
                                    case "belgeno_str":
                                    case "evrakseri_str":
                                    case "barkod_str":
                                        sw16.WriteLine($"        [Description(\"nvarchar-{TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(dt.Rows[i]["maxlength"]))}\")]");
                                        sw16.WriteLine($"        public string {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw16.WriteLine("");
                                        c.datatype = "string";
                                        break;
                                    case "tinyint":
                                        sw16.WriteLine($"        [Description(\"tinyint\")]");
                                        sw16.WriteLine($"        public byte {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw16.WriteLine("");
                                        c.datatype = "byte";
                                        break;
                                    case "real":
                                    case "float":
                                    case "decimal":
                                        sw16.WriteLine($"        [Description(\"float\")]");
                                        sw16.WriteLine($"        public decimal {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw16.WriteLine("");
                                        c.datatype = "decimal";
                                        break;
                                    case "uniqueidentifier":
                                        if (i == 0)
                                        {
                                            sw16.WriteLine($"        [Description(\"uniqueidentifier*\")]");
                                        }
                                        else
                                        {
                                            sw16.WriteLine($"        [Description(\"uniqueidentifier\")]");
                                        }

                                        sw16.WriteLine($"        public Guid {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                        sw16.WriteLine("");
                                        c.datatype = "Guid";
                                        break;
                                    default:
                                        tl.MesajGoster(this.Text, TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        break;
                                }

                                // Adds only names V17 did not already contribute, so a type clash
                                // keeps the V17 type.
                                var lstsonuc16 = dscolumns.Find(x => x.columnname == c.columnname);
                                if (lstsonuc16 == null)
                                {
                                    dscolumns.Add(c);
                                }
                            }

                            sw16.WriteLine("    }");
                            sw16.WriteLine("}");
                            sw16.Close();
                            sw16.Dispose();
                        }

                        // V15 generation differs from V17 and V16 in one respect: identity columns
                        // are detected and handled before the type switch.
                        if (item.V15)
                        {
                            // Needs a V15 subfolder under the chosen path.
                            StreamWriter sw15 = new StreamWriter($"{txtdosyayolu.Text}\\V15\\V15_{item.tablename}.cs");
                            sw15.WriteLine("using System;");
                            sw15.WriteLine("using System.Collections.Generic;");
                            sw15.WriteLine("using System.ComponentModel;");
                            sw15.WriteLine("using System.Linq;");
                            sw15.WriteLine("using System.Text;");
                            sw15.WriteLine("");
                            sw15.WriteLine("namespace WelmeVia.MIKRO.V15");
                            sw15.WriteLine("{");
                            sw15.WriteLine($"    public class V15_{item.tablename} : MIKROBASE");
                            sw15.WriteLine("    {");
                            sw15.WriteLine($"        public V15_{item.tablename}() : base()");
                            sw15.WriteLine("        {");
                            sw15.WriteLine("        }");
                            sw15.WriteLine("");

                            // Switches the shared connection to the V15 database chosen in the
                            // combo box.
                            km.Connection.ChangeDatabase(cmbv15.Text);
                            km.CommandText = @"SELECT
			                                               c.Name AS columnname,
		                                                   t.Name AS datatype,
		                                                   c.is_identity as [identity], c.max_length / 2  as maxlength 
                                               FROM sys.columns c
                                               INNER JOIN sys.objects o ON o.object_id = c.object_id
                                               LEFT JOIN  sys.types t on t.user_type_id = c.user_type_id WHERE o.Name = @tablename ORDER BY c.column_id";
                            // Resets the previous @tablename parameter before binding this table's
                            // name.
                            km.Parameters.Clear();
                            km.Parameters.AddWithValue("@tablename", TeldaRia.Tools.getstring(item.tablename));
                            SqlDataAdapter dar = new SqlDataAdapter(km);
                            DataTable dt = new DataTable();
                            dar.Fill(dt);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                Columns c = new Columns() { columnname = TeldaRia.Tools.getstring(dt.Rows[i]["columnname"]) };
                                // An identity column is always written as an int property with the
                                // "int*" description, whatever its SQL type; only the other
                                // columns go through the switch.
                                if (TeldaRia.Tools.getbool(dt.Rows[i]["identity"]))
                                {
                                    sw15.WriteLine($"        [Description(\"int*\")]");
                                    sw15.WriteLine($"        public int {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                    sw15.WriteLine("");
                                    c.datatype = "int";
                                }
                                else
                                {
                                    // Non-identity columns use the same mapping as the V17 and V16
                                    // blocks.
                                    switch (TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]))
                                    {
                                        case "smallint":
                                        case "int":
                                        case "bigint":
                                            sw15.WriteLine($"        [Description(\"int\")]");
                                            sw15.WriteLine($"        public int {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw15.WriteLine("");
                                            c.datatype = "int";
                                            break;
                                        case "bit":
                                            sw15.WriteLine($"        [Description(\"bit\")]");
                                            sw15.WriteLine($"        public bool {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw15.WriteLine("");
                                            c.datatype = "bool";
                                            break;
                                        case "date":
                                        case "datetime":
                                            sw15.WriteLine($"        [Description(\"datetime\")]");
                                            sw15.WriteLine($"        public DateTime {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw15.WriteLine("");
                                            c.datatype = "DateTime";
                                            break;
                                        case "char":
                                        case "nvarchar_maxhesapisimno":
                                        case "nchar":
                                        case "varchar":
                                        case "nvarchar":
                                        case "nvarchar_evrakseri":
                                        case "nvarchar_belgeno":
                                        case "ntext":
                                        case "varbinary":
                                        case "text":
                                        case "belgeno_str":
                                        case "evrakseri_str":
                                        case "barkod_str":
                                            sw15.WriteLine($"        [Description(\"nvarchar-{TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(dt.Rows[i]["maxlength"]))}\")]");
                                            sw15.WriteLine($"        public string {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw15.WriteLine("");
                                            c.datatype = "string";
                                            break;
                                        case "tinyint":
                                            sw15.WriteLine($"        [Description(\"tinyint\")]");
                                            sw15.WriteLine($"        public byte {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw15.WriteLine("");
                                            c.datatype = "byte";
                                            break;
                                        case "real":
                                        case "float":
                                        case "decimal":
                                            sw15.WriteLine($"        [Description(\"float\")]");
                                            sw15.WriteLine($"        public decimal {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw15.WriteLine("");
                                            c.datatype = "decimal";
                                            break;
                                        case "uniqueidentifier":
                                            if (i == 0)
                                            {
                                                sw15.WriteLine($"        [Description(\"uniqueidentifier*\")]");
                                            }
                                            else
                                            {
                                                sw15.WriteLine($"        [Description(\"uniqueidentifier\")]");
                                            }

                                            sw15.WriteLine($"        public Guid {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw15.WriteLine("");
                                            c.datatype = "Guid";
                                            break;
                                        default:
                                            tl.MesajGoster(this.Text, TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;
                                    }
                                }

                                // Columns already named by V17 or V16 keep their earlier type in
                                // the union.
                                var lstsonuc15 = dscolumns.Find(x => x.columnname == c.columnname);
                                if (lstsonuc15 == null)
                                {
                                    dscolumns.Add(c);
                                }
                            }

                            sw15.WriteLine("    }");
                            sw15.WriteLine("}");
                            sw15.Close();
                            sw15.Dispose();
                        }

                        // V14 generation mirrors V15, including the identity check, and runs last,
                        // so it only adds columns absent from the other three versions.
                        if (item.V14)
                        {
                            // Needs a V14 subfolder under the chosen path.
                            StreamWriter sw14 = new StreamWriter($"{txtdosyayolu.Text}\\V14\\V14_{item.tablename}.cs");
                            sw14.WriteLine("using System;");
                            sw14.WriteLine("using System.Collections.Generic;");
                            sw14.WriteLine("using System.ComponentModel;");
                            sw14.WriteLine("using System.Linq;");
                            sw14.WriteLine("using System.Text;");
                            sw14.WriteLine("");
                            sw14.WriteLine("namespace WelmeVia.MIKRO.V14");
                            sw14.WriteLine("{");
                            sw14.WriteLine($"    public class V14_{item.tablename} : MIKROBASE");
                            sw14.WriteLine("    {");
                            sw14.WriteLine($"        public V14_{item.tablename}() : base()");
                            sw14.WriteLine("        {");
                            sw14.WriteLine("        }");
                            sw14.WriteLine("");

                            // Switches the shared connection to the V14 database chosen in the
                            // combo box.
                            km.Connection.ChangeDatabase(cmbv14.Text);
                            km.CommandText = @"SELECT
			                                               c.Name AS columnname,
		                                                   t.Name AS datatype,
		                                                   c.is_identity as [identity], c.max_length / 2  as maxlength 
                                               FROM sys.columns c
                                               INNER JOIN sys.objects o ON o.object_id = c.object_id
                                               LEFT JOIN  sys.types t on t.user_type_id = c.user_type_id WHERE o.Name = @tablename ORDER BY c.column_id";
                            // Resets the previous @tablename parameter before binding this table's
                            // name.
                            km.Parameters.Clear();
                            km.Parameters.AddWithValue("@tablename", TeldaRia.Tools.getstring(item.tablename));

                            SqlDataAdapter dar = new SqlDataAdapter(km);
                            DataTable dt = new DataTable();
                            dar.Fill(dt);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                Columns c = new Columns() { columnname = TeldaRia.Tools.getstring(dt.Rows[i]["columnname"]) };
                                // Same identity rule as V15: the column becomes int with the
                                // "int*" description before any type check.
                                if (TeldaRia.Tools.getbool(dt.Rows[i]["identity"]))
                                {
                                    sw14.WriteLine($"        [Description(\"int*\")]");
                                    sw14.WriteLine($"        public int {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                    sw14.WriteLine("");
                                    c.datatype = "int";
                                }
                                else
                                {
                                    // Non-identity columns use the shared type mapping.
                                    switch (TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]))
                                    {
                                        case "smallint":
                                        case "int":
                                        case "bigint":
                                            sw14.WriteLine($"        [Description(\"int\")]");
                                            sw14.WriteLine($"        public int {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw14.WriteLine("");
                                            c.datatype = "int";
                                            break;
                                        case "bit":
                                            sw14.WriteLine($"        [Description(\"bit\")]");
                                            sw14.WriteLine($"        public bool {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw14.WriteLine("");
                                            c.datatype = "bool";
                                            break;
                                        case "date":
                                        case "datetime":
                                            sw14.WriteLine($"        [Description(\"datetime\")]");
                                            sw14.WriteLine($"        public DateTime {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw14.WriteLine("");
                                            c.datatype = "DateTime";
                                            break;
                                        case "char":
                                        case "nvarchar_maxhesapisimno":
                                        case "nchar":
                                        case "varchar":
                                        case "nvarchar":
                                        case "nvarchar_evrakseri":
                                        case "nvarchar_belgeno":
                                        case "ntext":
                                        case "varbinary":
                                        case "text":
                                        case "belgeno_str":
                                        case "evrakseri_str":
                                        case "barkod_str":
                                            sw14.WriteLine($"        [Description(\"nvarchar-{TeldaRia.Tools.getstring(TeldaRia.Tools.Tamsayi(dt.Rows[i]["maxlength"]))}\")]");
                                            sw14.WriteLine($"        public string {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw14.WriteLine("");
                                            c.datatype = "string";
                                            break;
                                        case "tinyint":
                                            sw14.WriteLine($"        [Description(\"tinyint\")]");
                                            sw14.WriteLine($"        public byte {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw14.WriteLine("");
                                            c.datatype = "byte";
                                            break;
                                        case "real":
                                        case "float":
                                        case "decimal":
                                            sw14.WriteLine($"        [Description(\"float\")]");
                                            sw14.WriteLine($"        public decimal {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw14.WriteLine("");
                                            c.datatype = "decimal";
                                            break;
                                        case "uniqueidentifier":
                                            if (i == 0)
                                            {
                                                sw14.WriteLine($"        [Description(\"uniqueidentifier*\")]");
                                            }
                                            else
                                            {
                                                sw14.WriteLine($"        [Description(\"uniqueidentifier\")]");
                                            }

                                            sw14.WriteLine($"        public Guid {TeldaRia.Tools.getstring(dt.Rows[i]["columnname"])}" + "{ get; set; }");
                                            sw14.WriteLine("");
                                            c.datatype = "Guid";
                                            break;
                                        default:
                                            tl.MesajGoster(this.Text, TeldaRia.Tools.getstring(dt.Rows[i]["datatype"]), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;
                                    }
                                }

                                // Last chance for a column to enter the union; earlier versions'
                                // types take precedence.
                                var lstsonuc = dscolumns.Find(x => x.columnname == c.columnname);
                                if (lstsonuc == null)
                                {
                                    dscolumns.Add(c);
                                }
                            }

                            sw14.WriteLine("    }");
                            sw14.WriteLine("}");
                            sw14.Close();
                            sw14.Dispose();
                        }

                        // The common class file is written for every checked table, even one whose
                        // version flags are all false, and needs an Ortak subfolder under the
                        // chosen path.
                        StreamWriter swortak = new StreamWriter($"{txtdosyayolu.Text}\\Ortak\\{item.tablename}.cs");
                        swortak.WriteLine("using System;");
                        swortak.WriteLine("using System.Collections.Generic;");
                        swortak.WriteLine("using System.ComponentModel;");
                        swortak.WriteLine("using System.Linq;");
                        swortak.WriteLine("using System.Reflection;");
                        swortak.WriteLine("using System.Text;");
                        swortak.WriteLine("using System.Data.SqlClient;");
                        // Imports all four version namespaces, so the generated file only compiles
                        // where each of them exists, even if this table lacks some versions.
                        swortak.WriteLine("using WelmeVia.MIKRO.V17;");
                        swortak.WriteLine("using WelmeVia.MIKRO.V16;");
                        swortak.WriteLine("using WelmeVia.MIKRO.V15;");
                        swortak.WriteLine("using WelmeVia.MIKRO.V14;");
                        swortak.WriteLine("");
                        swortak.WriteLine("namespace WelmeVia.MIKRO.Ortak");
                        swortak.WriteLine("{");
                        // The common class is named after the table with no prefix, and it holds
                        // no state beyond the unioned properties.
                        swortak.WriteLine($"    public class {item.tablename}");
                        swortak.WriteLine("    {");
                        swortak.WriteLine($"        public {item.tablename}()");
                        swortak.WriteLine("        {");
                        // The constructor resets every property through Temizle, so a new instance
                        // starts with the defaults Temizle assigns rather than nulls.
                        swortak.WriteLine($"          Temizle();");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        // One auto-property per union entry, in the order they were added: V17
                        // columns first, then those only later versions contributed.
                        foreach (var col in dscolumns)
                        {
                            swortak.WriteLine($"        public {col.datatype} {col.columnname}" + " { get; set; }");
                        }

                        swortak.WriteLine("");
                        // The emitted Temizle walks the class's public properties by reflection
                        // and assigns a default chosen by property type, with a final branch for
                        // any other type.
                        swortak.WriteLine($"        public void Temizle()");
                        swortak.WriteLine("        {");
                        swortak.WriteLine("           PropertyInfo[] pi = GetType().GetProperties();");
                        swortak.WriteLine("           for (int i = 0; i < pi.Length; i++)");
                        swortak.WriteLine("           {");
                        swortak.WriteLine("               string name = pi[i].Name;");
                        // Strings get an empty string through Convert.ChangeType.
                        swortak.WriteLine("               if (pi[i].PropertyType == typeof(String) || pi[i].PropertyType == typeof(string))");
                        swortak.WriteLine("               GetType().GetProperty(name).SetValue(this, Convert.ChangeType(\"\", pi[i].PropertyType), null);");
                        swortak.WriteLine("               else if (pi[i].PropertyType == typeof(Int16) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(Int32) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(Int64) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(Int64) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(float) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(decimal) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(int) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(long) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(short) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(byte) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(Decimal) ||");
                        swortak.WriteLine("               pi[i].PropertyType == typeof(Single))");
                        // Every listed numeric type, including byte and decimal, is set to zero
                        // converted to that property's type.
                        swortak.WriteLine("               GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, pi[i].PropertyType), null);");
                        swortak.WriteLine("               else if (pi[i].PropertyType == typeof(DateTime))");
                        swortak.WriteLine("               {");
                        // DateTime properties take the value of the bostarih extension applied to
                        // the current time.
                        swortak.WriteLine("                   GetType().GetProperty(name).SetValue(this, Convert.ChangeType(DateTime.Now.bostarih(), pi[i].PropertyType), null);");
                        swortak.WriteLine("               }");
                        // Guid properties are reset to Guid.Empty.
                        swortak.WriteLine("               else if (pi[i].PropertyType == typeof(Guid))");
                        swortak.WriteLine("               {");
                        swortak.WriteLine("                   GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, pi[i].PropertyType), null);");
                        swortak.WriteLine("               }");
                        // Boolean properties are reset to false.
                        swortak.WriteLine("               else if (pi[i].PropertyType == typeof(bool) || pi[i].PropertyType == typeof(Boolean))");
                        swortak.WriteLine("               {");
                        swortak.WriteLine("                   GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, pi[i].PropertyType), null);");
                        swortak.WriteLine("               }");
                        swortak.WriteLine("               else if (pi[i].PropertyType == typeof(char) || pi[i].PropertyType == typeof(Char))");
                        swortak.WriteLine("               {");
                        swortak.WriteLine("                   GetType().GetProperty(name).SetValue(this, Convert.ChangeType(\"\", pi[i].PropertyType), null);");
                        swortak.WriteLine("               }");
                        // Enum properties are parsed from "0", which gives the member with numeric
                        // value zero.
                        swortak.WriteLine("               else if ((pi[i].PropertyType.IsEnum))");
                        swortak.WriteLine("               {");
                        swortak.WriteLine("                  object enumval = Enum.Parse(pi[i].PropertyType, \"0\");");
                        swortak.WriteLine("                  this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(enumval, pi[i].PropertyType), null);");
                        swortak.WriteLine("               }");
                        swortak.WriteLine("               else");
                        swortak.WriteLine("               {");
                        swortak.WriteLine("                   GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, pi[i].PropertyType), null);");
                        swortak.WriteLine("               }");
                        swortak.WriteLine("           }");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        // The emitted Insert picks the version class from the session's ERP
                        // version, copies values into a new instance of it, and calls that
                        // instance's Insert. A session version with no case here leaves the switch
                        // untouched and returns a fresh DefaultReturn.
                        swortak.WriteLine("        public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)");
                        swortak.WriteLine("        {");
                        swortak.WriteLine("            TeldaRia.DefaultReturn sn = new TeldaRia.DefaultReturn();");
                        swortak.WriteLine("            try");
                        swortak.WriteLine("            {");
                        // Insert and Update take the version from the session passed in, while
                        // Delete and the ReadData overloads take it as an explicit parameter.
                        swortak.WriteLine("                switch (oturum.session.erp.erpversiyon)");
                        swortak.WriteLine("                {");
                        // A case is emitted only for versions this table was found in, so the
                        // switch may hold from none to four cases.
                        if (item.V14)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV14:");
                            // Each case uses its own variable name because all sections of a C#
                            // switch share one scope; reusing a name across cases would not
                            // compile.
                            swortak.WriteLine($"                        var tbl14 = new V14_{item.tablename}();");
                            // Copies by iterating the version class's properties and reading the
                            // same-named property from the common class; this works because the
                            // common class holds the union of all versions' columns, so each name
                            // exists there.
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl14.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            // Convert.ChangeType bridges types where the union kept another
                            // version's type for the same column name.
                            swortak.WriteLine("                            tbl14.GetType().GetProperty(name).SetValue(tbl14, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            // The version classes declare only a constructor and properties in
                            // their own files, so Insert, UpdateRecNo, Update, Delete and ReadData
                            // here rely on members supplied through their base class.
                            swortak.WriteLine("                        sn = tbl14.Insert(km, oturum);");
                            swortak.WriteLine("                        if (!sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            return sn;");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        else");
                            swortak.WriteLine("                        {");
                            // After a successful insert, the V14 and V15 cases pass the integer
                            // parsed from Sonuc by Tamsayi to UpdateRecNo, and its result becomes
                            // the returned value.
                            swortak.WriteLine("                            sn = tbl14.UpdateRecNo(km, sn.Sonuc.Tamsayi());");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V15)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV15:");
                            swortak.WriteLine($"                        var tbl15 = new V15_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl15.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl15.GetType().GetProperty(name).SetValue(tbl15, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl15.Insert(km, oturum);");
                            swortak.WriteLine("                        if (!sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            return sn;");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        else");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            sn = tbl15.UpdateRecNo(km, sn.Sonuc.Tamsayi());");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V16)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV16:");
                            swortak.WriteLine($"                        var tbl16 = new V16_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl16.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl16.GetType().GetProperty(name).SetValue(tbl16, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            // The V16 and V17 cases return the Insert result directly, with no
                            // UpdateRecNo step.
                            swortak.WriteLine("                        sn = tbl16.Insert(km, oturum);");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V17)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV17:");
                            swortak.WriteLine($"                        var tbl17 = new V17_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl17.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl17.GetType().GetProperty(name).SetValue(tbl17, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl17.Insert(km, oturum);");
                            swortak.WriteLine("                        break;");
                        }
                        swortak.WriteLine("                }");
                        swortak.WriteLine("            }");
                        // Any exception during the copy or the call becomes a failed result with
                        // the exception text and the KayitYapilamadi code, so callers get a
                        // DefaultReturn rather than a throw.
                        swortak.WriteLine("            catch (Exception ex)");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                sn.Basarili = false;");
                        swortak.WriteLine("                sn.Sonuc = ex.ToString();");
                        swortak.WriteLine("                sn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KayitYapilamadi;");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            return sn;");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        // The emitted Update mirrors Insert: same copy into the version class
                        // chosen by the session's version, then that class's Update, with no
                        // follow-up step for any version.
                        swortak.WriteLine("        public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)");
                        swortak.WriteLine("        {");
                        swortak.WriteLine("            TeldaRia.DefaultReturn sn = new TeldaRia.DefaultReturn();");
                        swortak.WriteLine("            try");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                switch (oturum.session.erp.erpversiyon)");
                        swortak.WriteLine("                {");
                        if (item.V14)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV14:");
                            swortak.WriteLine($"                        var tbl14 = new V14_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl14.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl14.GetType().GetProperty(name).SetValue(tbl14, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl14.Update(km, oturum);");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V15)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV15:");
                            swortak.WriteLine($"                        var tbl15 = new V15_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl15.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl15.GetType().GetProperty(name).SetValue(tbl15, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl15.Update(km, oturum);");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V16)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV16:");
                            swortak.WriteLine($"                        var tbl16 = new V16_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl16.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl16.GetType().GetProperty(name).SetValue(tbl16, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl16.Update(km, oturum);");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V17)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV17:");
                            swortak.WriteLine($"                        var tbl17 = new V17_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl17.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl17.GetType().GetProperty(name).SetValue(tbl17, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl17.Update(km, oturum);");
                            swortak.WriteLine("                        break;");
                        }
                        swortak.WriteLine("                }");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            catch (Exception ex)");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                sn.Basarili = false;");
                        swortak.WriteLine("                sn.Sonuc = ex.ToString();");
                        swortak.WriteLine("                sn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KayitYapilamadi;");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            return sn;");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        // The emitted Delete copies the current values into the version class
                        // selected by V, so that class works from the same property values, then
                        // calls its Delete with the command alone.
                        swortak.WriteLine("        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)");
                        swortak.WriteLine("        {");
                        swortak.WriteLine("            TeldaRia.DefaultReturn sn = new TeldaRia.DefaultReturn();");
                        swortak.WriteLine("            try");
                        swortak.WriteLine("            {");
                        // Switches on the V argument rather than the session, so a caller can
                        // target a version other than the session's.
                        swortak.WriteLine("                switch (V)");
                        swortak.WriteLine("                {");
                        if (item.V14)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV14:");
                            swortak.WriteLine($"                        var tbl14 = new V14_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl14.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl14.GetType().GetProperty(name).SetValue(tbl14, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl14.Delete(km);");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V15)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV15:");
                            swortak.WriteLine($"                        var tbl15 = new V15_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl15.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl15.GetType().GetProperty(name).SetValue(tbl15, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl15.Delete(km);");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V16)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV16:");
                            swortak.WriteLine($"                        var tbl16 = new V16_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl16.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl16.GetType().GetProperty(name).SetValue(tbl16, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl16.Delete(km);");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V17)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV17:");
                            swortak.WriteLine($"                        var tbl17 = new V17_{item.tablename}();");
                            swortak.WriteLine("                        foreach (PropertyInfo pi in tbl17.GetType().GetProperties())");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            string name = pi.Name;");
                            swortak.WriteLine("                            object value = this.GetType().GetProperty(name).GetValue(this, null);");
                            swortak.WriteLine("                            tbl17.GetType().GetProperty(name).SetValue(tbl17, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        sn = tbl17.Delete(km);");
                            swortak.WriteLine("                        break;");
                        }
                        swortak.WriteLine("                }");
                        swortak.WriteLine("            }");
                        // Failures map to KayitYapilamadi, the same code as Insert and Update.
                        swortak.WriteLine("            catch (Exception ex)");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                sn.Basarili = false;");
                        swortak.WriteLine("                sn.Sonuc = ex.ToString();");
                        swortak.WriteLine("                sn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KayitYapilamadi;");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            return sn;");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        // The emitted parameterless ReadData reads through the version class
                        // selected by V and copies the read values back into this instance.
                        swortak.WriteLine("        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)");
                        swortak.WriteLine("        {");
                        swortak.WriteLine("            TeldaRia.DefaultReturn sn = new TeldaRia.DefaultReturn();");
                        // Resetting first means that a failed read, or a version with no case,
                        // leaves this instance holding Temizle defaults instead of earlier data.
                        swortak.WriteLine("            Temizle();");
                        swortak.WriteLine("            try");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                switch (V)");
                        swortak.WriteLine("                {");
                        if (item.V14)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV14:");
                            swortak.WriteLine($"                        var tbl14 = new V14_{item.tablename}();");
                            // Copying back happens only when the version read reports success.
                            swortak.WriteLine("                        sn = tbl14.ReadData(km);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            // The copy runs over the version class's properties, so common
                            // properties that version lacks keep their Temizle defaults.
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl14.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl14.GetType().GetProperty(name).GetValue(tbl14, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V15)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV15:");
                            swortak.WriteLine($"                        var tbl15 = new V15_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl15.ReadData(km);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl15.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl15.GetType().GetProperty(name).GetValue(tbl15, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V16)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV16:");
                            swortak.WriteLine($"                        var tbl16 = new V16_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl16.ReadData(km);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl16.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl16.GetType().GetProperty(name).GetValue(tbl16, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V17)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV17:");
                            swortak.WriteLine($"                        var tbl17 = new V17_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl17.ReadData(km);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl17.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl17.GetType().GetProperty(name).GetValue(tbl17, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        swortak.WriteLine("                }");
                        swortak.WriteLine("            }");
                        // Read failures use the KayitOkunamadi code, unlike the write methods.
                        swortak.WriteLine("            catch (Exception ex)");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                sn.Basarili = false;");
                        swortak.WriteLine("                sn.Sonuc = ex.ToString();");
                        swortak.WriteLine("                sn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KayitOkunamadi;");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            return sn;");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        // Same read pattern as above, but passes recno through to the version
                        // class's ReadData overload.
                        swortak.WriteLine("        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)");
                        swortak.WriteLine("        {");
                        swortak.WriteLine("            TeldaRia.DefaultReturn sn = new TeldaRia.DefaultReturn();");
                        swortak.WriteLine("            Temizle();");
                        swortak.WriteLine("            try");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                switch (V)");
                        swortak.WriteLine("                {");
                        if (item.V14)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV14:");
                            swortak.WriteLine($"                        var tbl14 = new V14_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl14.ReadData(km,recno);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl14.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl14.GetType().GetProperty(name).GetValue(tbl14, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V15)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV15:");
                            swortak.WriteLine($"                        var tbl15 = new V15_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl15.ReadData(km,recno);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl15.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl15.GetType().GetProperty(name).GetValue(tbl15, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V16)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV16:");
                            swortak.WriteLine($"                        var tbl16 = new V16_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl16.ReadData(km,recno);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl16.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl16.GetType().GetProperty(name).GetValue(tbl16, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V17)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV17:");
                            swortak.WriteLine($"                        var tbl17 = new V17_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl17.ReadData(km,recno);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl17.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl17.GetType().GetProperty(name).GetValue(tbl17, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        swortak.WriteLine("                }");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            catch (Exception ex)");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                sn.Basarili = false;");
                        swortak.WriteLine("                sn.Sonuc = ex.ToString();");
                        swortak.WriteLine("                sn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KayitOkunamadi;");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            return sn;");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        // Same read pattern, forwarding deger and okumaTipi to the version class's
                        // three-argument ReadData.
                        swortak.WriteLine("        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)");
                        swortak.WriteLine("        {");
                        swortak.WriteLine("            TeldaRia.DefaultReturn sn = new TeldaRia.DefaultReturn();");
                        swortak.WriteLine("            Temizle();");
                        swortak.WriteLine("            try");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                switch (V)");
                        swortak.WriteLine("                {");
                        if (item.V14)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV14:");
                            swortak.WriteLine($"                        var tbl14 = new V14_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl14.ReadData(km, deger, okumaTipi);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl14.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl14.GetType().GetProperty(name).GetValue(tbl14, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V15)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV15:");
                            swortak.WriteLine($"                        var tbl15 = new V15_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl15.ReadData(km, deger, okumaTipi);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl15.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl15.GetType().GetProperty(name).GetValue(tbl15, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V16)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV16:");
                            swortak.WriteLine($"                        var tbl16 = new V16_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl16.ReadData(km, deger, okumaTipi);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl16.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl16.GetType().GetProperty(name).GetValue(tbl16, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        if (item.V17)
                        {
                            swortak.WriteLine("                    case TeldaRia.enumarations.ErpVersions.MikroV17:");
                            swortak.WriteLine($"                        var tbl17 = new V17_{item.tablename}();");
                            swortak.WriteLine("                        sn = tbl17.ReadData(km, deger, okumaTipi);");
                            swortak.WriteLine("                        if (sn.Basarili)");
                            swortak.WriteLine("                        {");
                            swortak.WriteLine("                            foreach (PropertyInfo pi in tbl17.GetType().GetProperties())");
                            swortak.WriteLine("                            {");
                            swortak.WriteLine("                                string name = pi.Name;");
                            swortak.WriteLine("                                object value = tbl17.GetType().GetProperty(name).GetValue(tbl17, null);");
                            swortak.WriteLine("                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);");
                            swortak.WriteLine("                            }");
                            swortak.WriteLine("                        }");
                            swortak.WriteLine("                        break;");
                        }
                        swortak.WriteLine("                }");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            catch (Exception ex)");
                        swortak.WriteLine("            {");
                        swortak.WriteLine("                sn.Basarili = false;");
                        swortak.WriteLine("                sn.Sonuc = ex.ToString();");
                        swortak.WriteLine("                sn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KayitOkunamadi;");
                        swortak.WriteLine("            }");
                        swortak.WriteLine("            return sn;");
                        swortak.WriteLine("        }");
                        swortak.WriteLine("");
                        swortak.WriteLine("    }");
                        swortak.WriteLine("}");
                        // Closes the common file; this happens once per table after its version
                        // files are written.
                        swortak.Close();
                        swortak.Dispose();
                    }
                    // Reached only after every checked table is written; an exception on any table
                    // skips the success message and leaves earlier tables' files on disk.
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, "Aktarım Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Closes the overlay before showing the exception; a version file open when the
                // error struck isn't closed on this path.
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Delegates to the model's CariOlustur and does nothing else; it shows no overlay or
        /// message and catches nothing.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mdl.CariOlustur();
        }

        /// <summary>
        /// Ticks the check column in every row the view currently holds, writing through the view
        /// into the bound Src objects.
        /// </summary>
        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridviewtable.RowCount; i++)
            {
                // The column is found by its field name "sec", which exists because
                // PopulateColumns built it from the Src property.
                gridviewtable.SetRowCellValue(i, gridviewtable.Columns["sec"], true);
            }
        }

        /// <summary>
        /// Clears the check column on every row the view currently holds, the opposite of the
        /// select-all handler.
        /// </summary>
        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridviewtable.RowCount; i++)
            {
                // Same column lookup by field name; the change reaches ds through the binding, so
                // Kaydet's filter sees it.
                gridviewtable.SetRowCellValue(i, gridviewtable.Columns["sec"], false);
            }
        }
    }
}
