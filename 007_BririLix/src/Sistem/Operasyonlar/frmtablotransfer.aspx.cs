/*
 * Copies objects from a source database named in txtkaynak into a target database named in
 * txthedef over the session connection from Utilities.Oturum.o.connectionstring, using three-part
 * names, so both databases must be reachable through that one connection. The ribbon list handlers
 * and txtkaynak's change handler each fill the shared _dt with one row per candidate object.
 * simpleButton1_Click then walks the grid rows and, by the type code in column 2, copies tables
 * with SELECT INTO plus their nonclustered indexes, recreates views and functions from sp_helptext
 * text, or creates sequences. Two panels build and test explicit connection strings and store each
 * in a label; only the sequence list and sequence transfer read those labels, so the matching test
 * must succeed first. Column positions come from the order of K, and every handler reads and
 * writes cells by those positions.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BririLix.SharedForms;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmtablotransfer : RibbonForm
    {
        /// <summary>
        /// Grid source shared by every handler. Its columns are built once from K in the
        /// constructor. Each list handler clears and refills its rows, except btnViews_ItemClick,
        /// which only appends.
        /// </summary>
        readonly DataTable _dt = new DataTable();
        /// <summary>
        /// Helper whose ShowWarningMessage and ShowErrorMessage calls report validation and
        /// connection problems in the test and clear handlers.
        /// </summary>
        Tools _tl;
        /// <summary>
        /// Filled by btnSequenceList_ItemClick from the source connection and read by
        /// btnSequenceAktar_ItemClick; it stays null until a list has been loaded.
        /// </summary>
        List<Sequence> _dataSequences;
        /// <summary>
        /// Builds one DataTable column per K member in declaration order, taking the caption and
        /// CLR type from the member's Description, so K's order fixes the column indices 0 to 5
        /// used elsewhere. PopulateColumns then creates the grid columns from _dt, which the
        /// gridView.Columns[n] lookups rely on.
        /// </summary>
        public frmtablotransfer()
        {
            InitializeComponent();
            _tl = new Tools();
            foreach (K d in Enum.GetValues(typeof(K)))
            {
                // Example: "Kayıt Sayısı-System.Int32" splits into caption "Kayıt Sayısı" and
                // Type.GetType("System.Int32"). A caption containing '-' would split at the wrong
                // place, and a member without a Description would have no [1] element.
                _dt.Columns.Add(GetDescription(d).Split('-')[0], Type.GetType(GetDescription(d).Split('-')[1]));
            }
            gridControl.DataSource = _dt;
            gridView.PopulateColumns();
        }
        /// <summary>
        /// Returns the first DescriptionAttribute text on an enum member, or the member name if
        /// there is none. The Replace turns "System.decimal" into "System.Decimal" because
        /// Type.GetType matches type names case-sensitively and would return null for the lowercase
        /// form.
        /// </summary>
        public static string GetDescription(System.Enum value)
        {
            var fi = value.GetType().GetField(value.ToString()); //Gets the info as FieldInfo
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);//Gets the Attributes of the FieldInfo
            if (attributes.Length > 0) //If it HAS Description Return it, else return Enum.ToString();
                return attributes[0].Description.Replace("System.decimal", "System.Decimal"); //for now, return first one
            else
                return value.ToString();
        }

        /// <summary>
        /// Wraps an identifier in square brackets and doubles any closing bracket, as T-SQL
        /// QUOTENAME does: "a]b" becomes "[a]]b]" and null becomes "[]". It is applied to the
        /// database, table and sequence names this form splices into SQL text.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Nothing runs on load; the grid is bound in the constructor, and the lists are filled
        /// only by the handlers below.
        /// </summary>
        private void frmtablotransfer_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds the candidate list for the database name txtkaynak now holds. It lists user
        /// tables whose names match the prefixes or exact names given, each with its source row
        /// count, followed by functions, procedures and views that have no same-named object in
        /// txthedef's database. The designer attaches this handler after setting txtkaynak's
        /// starting value, so it first runs on a user edit, and it runs again on every later change
        /// to the text.
        /// </summary>
        private void txtkaynak_TextChanged(object sender, EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                // The queries below reach source and target through three-part names, so the
                // current database set here only serves as a starting context.
                conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                SqlCommand com = conn.CreateCommand();

                // Clearing first means a query failure leaves the grid empty or partly filled
                // rather than still showing the previous database's rows.
                _dt.Rows.Clear();

                com.CommandText = @"Select name from " + QuoteName(txtkaynak.Text) + @".dbo.sysobjects where xtype ='U' and (UPPER(name) like UPPER('OA%') or UPPER(name) like UPPER('CZM%') or UPPER(name) like UPPER('MMX%') or UPPER(name) like UPPER('MV4%') or UPPER(name) like 'LOG%' or UPPER(name) like UPPER('M5%') or UPPER(name) like UPPER('M6%') or UPPER(name) like UPPER('CRM%') or UPPER(name) like UPPER('TMP%') OR UPPER(name) like UPPER('MD%') OR UPPER(name) like UPPER('AX%')OR UPPER(name) like UPPER('ME6%') ) or name in ('M5_KAMPANYASTOKLAR_','M5_KAMPANYASTOKLAR','M5_PARAMS_','MIKROGUIDS') ";
                com.Parameters.Clear();
                try
                {
                    // The adapter holds a reference to com, so the later da.Fill, run after
                    // CommandText has been replaced, executes the object query and not the table
                    // query.
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable mytable = new DataTable();
                    da.Fill(mytable);
                    _dt.Rows.Clear();
                    for (int i = 0; i < mytable.Rows.Count; i++)
                    {
                        var row = _dt.NewRow();
                        row[0] = mytable.Rows[i][0];
                        // com is reused for each per-table count only after the whole table list
                        // has been read. The count goes to column 1, which the chcdoluolanlar
                        // filter in simpleButton1_Click compares with zero.
                        com.CommandText="Select count(*) from " + QuoteName(txtkaynak.Text) + ".dbo."+QuoteName(mytable.Rows[i][0].ToString());
                        row[1] = com.ExecuteScalar();
                        row[2] = "Tablo";
                        row[3] = 0;
                        _dt.Rows.Add(row);
                    }
                    // xtype is the two-character sysobjects code, so views arrive as "V " with a
                    // trailing space, which the transfer loop trims before comparing. Objects
                    // already present in the target under the same name, of any type, are left
                    // out, as are names starting with PROMO.
                    com.CommandText = "Select name,xtype from " + QuoteName(txtkaynak.Text) + ".dbo.sysobjects where xtype in ('FN','TF','P','IF','V')  and name not in (Select name from " + QuoteName(txthedef.Text) + ".dbo.sysobjects) and name not like 'PROMO%'";
                    mytable = new DataTable();
                    da.Fill(mytable);
                    for (int i = 0; i < mytable.Rows.Count; i++)
                    {
                        var row = _dt.NewRow();
                        row[0] = mytable.Rows[i][0];
                        row[1] = 0;
                        // Column 2 carries the raw xtype code here, which decides the branch
                        // simpleButton1_Click takes for the row.
                        row[2] = mytable.Rows[i][1];
                        row[3] = 0;
                        _dt.Rows.Add(row);
                    }

                }
                catch (Exception)
                {

                } 
            }
        }

        /// <summary>
        /// Processes the grid rows on one session connection, branching on column 2. "Tablo" rows
        /// are dropped in the target, recreated from the source with SELECT INTO and given the
        /// source's nonclustered indexes. View and function codes are recreated from their
        /// sp_helptext text, and "SO" rows become sequences. Each row's outcome goes back into the
        /// grid: the column 3 flag, the column 4 error and the column 5 index names. The button
        /// stays disabled for the run and is re-enabled after the completion message.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //Butonu kilitliyoruz
            simpleButton1.Enabled = false;
            TextBox texrapor = new TextBox();
            texrapor.Multiline = true;
            // Loading shows progress while the run is going, and the Description call below names
            // the row being processed.
            Loading.Show(Utilities.Oturum.o, this);
            using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                // The target database is the working context; the table names in DROP and SELECT
                // INTO are unqualified and so resolve there.
                conn.ChangeDatabase(txthedef.Text);
                SqlCommand com = conn.CreateCommand();
                // RowCount and GetRowCellValue follow the grid view's visible order, so sorting or
                // filtering in the grid decides which rows run and in what order.
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    // Reset to the target at the start of every row, because the index script's
                    // USE and the sequence branch leave the connection in the source database.
                    com.Connection.ChangeDatabase(txthedef.Text);
                    Loading.Description(gridView.GetRowCellValue(i, gridView.Columns[0]).ToString());
                    // A row whose code is not "Tablo", one of the view or function codes, or "SO"
                    // matches no branch and is passed over untouched.
                    if (gridView.GetRowCellValue(i, gridView.Columns[2]).ToString() == "Tablo")
                    {
                        if (chcdoluolanlar.Checked)
                        {
                            //Dolu olanlara göre filtre ama sadece önceden aktarılmış tablolananın gibi kayıt sayısına göre
                            if (TeldaRia.Tools.getdeci(gridView.GetRowCellValue(i, gridView.Columns[1]))==0)
                            {
                                // With the box ticked, a row whose recorded count is 0 is skipped.
                                // The count is the one stored when the list was built, not a fresh
                                // query.
                                continue;
                            }
                        }
                        // The drop runs first so that SELECT INTO can create the table. A failure,
                        // such as when the table does not exist yet in the target, is ignored and
                        // the copy goes ahead.
                        com.CommandText = "Drop Table " + QuoteName(gridView.GetRowCellValue(i, gridView.Columns[0]).ToString());
                        try
                        {
                            com.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {

                        }
                        // Collects the names of the indexes recreated successfully, each followed
                        // by '/', e.g. "IX_A/IX_B/", for column 5.
                        string oldindexs = "";
                        // 0 removes the command time limit, so large copies and the index builds
                        // after them are not cut off. It stays 0 on this command for the rest of
                        // the run.
                        com.CommandTimeout = 0;
                        // SELECT INTO copies columns and data only. Indexes are rebuilt below,
                        // while keys, constraints and triggers are not carried over by this step.
                        com.CommandText = string.Format( "SELECT * INTO  {0}  FROM  {1}.dbo.{2}",QuoteName(gridView.GetRowCellValue(i, gridView.Columns[0]).ToString()),QuoteName(txtkaynak.Text),QuoteName(gridView.GetRowCellValue(i, gridView.Columns[0]).ToString()));
                        com.Parameters.Clear();
                        try
                        {
                            com.ExecuteNonQuery();
                            // The flag is set as soon as the data copy succeeds; a later failure
                            // in the index step sets it back to 0 in the catch.
                            gridView.SetRowCellValue(i, gridView.Columns[3], 1);
                   
                            // The USE moves the connection to the source, so that the script's
                            // sys.indexes, sys.index_columns and sys.columns read the source
                            // table's metadata. The appended text begins with "--", which comments
                            // out only the SET NOCOUNT ON on that line.
                            com.CommandText = " use " +  QuoteName(txtkaynak.Text) ;
                            // Builds one CREATE statement for each nonclustered index (type 2) on
                            // @table_name that is not a unique constraint. Each statement has the
                            // key columns in index order with ASC or DESC, then any INCLUDE
                            // columns, then the WITH options copied from the source index, and ON
                            // [PRIMARY] for unique indexes. The UPDATE statements carry running
                            // text in @fields across rows, and each finished column list is joined
                            // to its index at the row whose index_column_id equals the group's
                            // maximum. Clustered indexes and primary keys are not scripted.
                            com.CommandText += @"--set nocount on
                               declare @index table
                                (
                                      object_id int,
                                      tablename sysname,
                                      index_id int,
                                      indexName sysname,
                                      fill_factor tinyint,
                                      allow_row_locks bit,
                                      allow_page_locks bit,
                                      is_padded bit,
                                      indexText varchar(max),
                                      indexTextEnd varchar(max),
	                                  is_unique bit
                                )
 
                                declare @indexColumn table
                                (
                                      object_id int,
                                      index_id int,
                                      column_id int,
                                      index_column_id int,
                                      max_index_column_id int,
                                      is_descending_key bit,
                                      is_included_column bit,
                                      columnName varchar(255),
                                      indexText varchar(max) null
                                )
 
                                insert into @index
                                select
                                      i.object_id,
                                      object_name(i.object_id),
                                      i.index_id,
                                      i.name,
                                      fill_factor,
                                      allow_row_locks,
                                      allow_page_locks,
                                      is_padded,
                                      'CREATE ' +
                                            CASE WHEN is_unique = 1 THEN ' UNIQUE ' ELSE '' END +
                                            '  NONCLUSTERED INDEX [' + i.name + '] ON [dbo].[' + object_name(i.object_id) + '] ' + char(13),
                                      'WITH (PAD_INDEX = ' +
                                            CASE WHEN is_padded = 1 THEN ' ON ' ELSE ' OFF ' END +
                                            ', STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ' +
                                            CASE WHEN allow_row_locks = 1 THEN ' ON ' ELSE ' OFF ' END +
                                            ', ALLOW_PAGE_LOCKS = ' +
                                            CASE WHEN allow_page_locks = 1 THEN ' ON ' ELSE ' OFF ' END +
                                            CASE WHEN fill_factor > 0 THEN ', FILLFACTOR = ' + convert(varchar(3), fill_factor) ELSE '' END +
                                            ')' + CHAR(13),
			                                i.is_unique
                                from sys.indexes i
                                where i.type = 2 and i.is_unique_constraint = 0
                                and objectproperty(i.object_id , 'IsUserTable') = 1
                                and object_name(i.object_id)=@table_name
                                order by object_name(i.object_id), i.name
                                insert into @indexColumn
                                select
                                      i.object_id,
                                      i.index_id,
                                      ic.column_id,
                                      ic.index_column_id,
                                      max(ic.index_column_id) over (partition by      i.object_id, i.index_id, is_included_column),
                                      is_descending_key,
                                      is_included_column,
                                      '[' + c.name + ']',
                                      null
                                from @index i
                                join sys.index_columns ic
                                on i.object_id = ic.object_id
                                and i.index_id = ic.index_id
                                join sys.columns c
                                on ic.object_id = c.object_id
                                and ic.column_id = c.column_id
                                order by i.object_id, i.index_id, ic.index_column_id 
 
                                declare @fields varchar(max)
                                declare @object_id int, @index_id int
 
                                select @fields = null, @object_id = -1, @index_id = -1
 
                                update @indexColumn
                                set @fields = indexText =
                                      case when object_id = isnull(@object_id, object_id) and index_id = isnull(@index_id, index_id)
                                            then isnull(@fields + ', ', ' ') + columnName + case when is_descending_key = 0 then ' ASC' else ' DESC' end
                                            else columnName + case when is_descending_key = 0 then ' ASC' else ' DESC' end
                                            end,
                                      @object_id = case when object_id <> @object_id
                                            then object_id else @object_id end,
                                      @index_id = case when index_id <> @index_id
                                            then index_id else @index_id end
                                from @indexColumn
                                where is_included_column = 0
 
                                select @fields = null, @object_id = -1, @index_id = -1
 
                                update @indexColumn
                                set @fields = indexText =
                                      case when object_id = isnull(@object_id, object_id) and index_id = isnull(@index_id, index_id)
                                            then isnull(@fields + ', ', ' ') + columnName
                                            else columnName
                                            end,
                                      @object_id = case when object_id <> @object_id
                                            then object_id else @object_id end,
                                      @index_id = case when index_id <> @index_id
                                            then index_id else @index_id end
                                from @indexColumn
                                where is_included_column = 1
 
                                update @index
                                set indexText = i.indexText + '( ' + char(13) + char(9) + ic.indexText + char(13) + ') '

                                from @index i join @indexColumn ic
                                on i.object_id = ic.object_id
                                and i.index_id = ic.index_id
                                and ic.index_column_id = ic.max_index_column_id
                                and ic.is_included_column = 0
 
                                update @index
                                set indexText = i.indexText + 'INCLUDE ( ' + char(13) + char(9) + ic.indexText + char(13) + ') ' 
                                from @index i join @indexColumn ic
                                on i.object_id = ic.object_id
                                and i.index_id = ic.index_id
                                and ic.index_column_id = ic.max_index_column_id
                                and ic.is_included_column = 1
 
                                update @index
                                set indexText = indexText + indexTextEnd + CASE WHEN is_unique = 1 THEN ' ON [PRIMARY] ' ELSE '' END 
                                from @index
 
                                select indexText
                                , tablename, indexName 
                                from @index
                                ";  
                            com.Parameters.Clear();
                            // The table name binds to @table_name in the script's sys.indexes
                            // filter.
                            com.Parameters.AddWithValue("@table_name",gridView.GetRowCellValue(i, gridView.Columns[0]).ToString());
                            DataTable dt = new DataTable();
                            SqlDataAdapter ad = new SqlDataAdapter(com);
                            ad.Fill(dt);
                            // Each scripted index runs in the target, and the database is switched
                            // back for every statement because the script's USE left the
                            // connection on the source. An index that fails to create is left out
                            // of the list without changing the row's flag.
                            foreach( DataRow row in dt.Rows)
                            {
                                var index = row["indexText"].ToString();
                                 com.CommandText =index;
                                com.Connection.ChangeDatabase(txthedef.Text);
                                com.Parameters.Clear();
                                try
                                {
                                    com.ExecuteNonQuery();
                                    oldindexs += row["indexName"].ToString() + "/";
                                }
                                catch (Exception)
                                {

                                }
                            }
                            gridView.SetRowCellValue(i, gridView.Columns[5], oldindexs);
                        }
                        catch (Exception ex)
                        {
                            // A failure in SELECT INTO or while fetching the index script ends
                            // here: column 3 goes back to 0, column 4 gets the message, and the
                            // next row starts.
                            gridView.SetRowCellValue(i, gridView.Columns[3], 0);
                            gridView.SetRowCellValue(i, gridView.Columns[4], ex.Message.ToString());
                            continue;
                        } 
                    }else if ( gridView.GetRowCellValue(i, gridView.Columns[2]).ToString().Trim() == "V" || gridView.GetRowCellValue(i, gridView.Columns[2]).ToString() == "PROC" || gridView.GetRowCellValue(i, gridView.Columns[2]).ToString() == "FN" || gridView.GetRowCellValue(i, gridView.Columns[2]).ToString() == "IF" || gridView.GetRowCellValue(i, gridView.Columns[2]).ToString() == "TF")
                    {
                        com.Connection.ChangeDatabase(txthedef.Text);
                        // Calling sp_helptext through the source database's name runs it in that
                        // database, so @objname is looked up in the source while the connection
                        // stays on the target.
                        com.CommandText = string.Format("EXEC  {0}.dbo.sp_helptext @objname ", QuoteName(txtkaynak.Text));
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@objname", gridView.GetRowCellValue(i, gridView.Columns[0]).ToString());
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = com;
                        DataTable mytable = new DataTable();
                        da.Fill(mytable);
                        com.CommandText = "";
                        // sp_helptext returns the definition split across rows; joining them in
                        // order rebuilds the CREATE text, which is then executed in the target.
                        foreach (DataRow row in mytable.Rows)
                        {
                            com.CommandText += row[0];
                        }
                        da.Dispose();
                        mytable.Dispose(); 
                        // If no text came back, there is nothing to create, and the row is skipped
                        // with its flag unchanged.
                        if (string.IsNullOrEmpty(com.CommandText)) continue;
                        try
                        {
                            com.Parameters.Clear();
                            com.ExecuteNonQuery();
                            gridView.SetRowCellValue(i, gridView.Columns[3], 1);
                        }
                        catch ( Exception ex)
                        {
                            gridView.SetRowCellValue(i, gridView.Columns[3], 0);
                            gridView.SetRowCellValue(i, gridView.Columns[4], ex.Message.ToString());
                            continue;
                        }
                    }
                    else if (gridView.GetRowCellValue(i, gridView.Columns[2]).ToString().Trim() == "SO")    
                    {
                        // Example: with source "Src" and target "Dst", "sq_Src_NO" reduces to
                        // "NO", and the target is then checked for "sq_Dst_NO". Replace removes
                        // every "sq_" and every "Src_" in the name, not only a leading one.
                        string laseq = (gridView.GetRowCellValue(i, gridView.Columns[0]).ToString());
                        string sequenceadi = laseq.Replace("sq_", "").ToString();
                        sequenceadi = sequenceadi.Replace(txtkaynak.Text + "_","");
                        com.CommandText = "Select count(*) from " + QuoteName(txthedef.Text) + ".sys.sequences with (NOLOCK) where name = @kod";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@kod", "sq_" + txthedef.Text + "_" + sequenceadi );
                        int count = TeldaRia.Tools.Tamsayi(com.ExecuteScalar());
                        // Only a sequence missing from the target is created; an existing one
                        // sends the row to the continue below without any change.
                        if (count == 0)
                        {
                            com.Connection.ChangeDatabase(txtkaynak.Text);
                            // A name that contains the source database name is read with that name
                            // in it; otherwise the plain "sq_" form is used. The same test chooses
                            // the target name at CREATE.
                            if (laseq.Contains(txtkaynak.Text))
                            {
                                com.CommandText = "Select next value for " + QuoteName("sq_" + txtkaynak.Text + "_" + sequenceadi);

                            }
                            else
                            {
                                com.CommandText = "Select next value for " + QuoteName("sq_" + sequenceadi);
                            }
                            com.Parameters.Clear();
                            int maxnumber = 0;
                            // NEXT VALUE FOR draws a value from the source sequence, which
                            // advances it by one, and the target starts one past that value.
                            // Example: a draw of 41 gives START WITH 42. If the draw fails,
                            // maxnumber stays 0.
                            try
                            { maxnumber = TeldaRia.Tools.Tamsayi(com.ExecuteScalar()) + 1; }
                            catch (Exception)
                            {
                                
                            }
                            com.Connection.ChangeDatabase(txthedef.Text);
                            // The created name puts the target database name where the source name
                            // was, e.g. "sq_Dst_NO"; names without the source prefix are created
                            // as "sq_NO".
                            if (laseq.Contains(txtkaynak.Text))
                            {
                                com.CommandText = "CREATE SEQUENCE " + QuoteName("sq_" + txthedef.Text + "_" + sequenceadi) + " AS int start with " + maxnumber;
                            }
                            else
                            {
                                com.CommandText = "CREATE SEQUENCE " + QuoteName("sq_" + sequenceadi) + " AS int start with " + maxnumber;
                            }

                            com.Parameters.Clear();
                            com.ExecuteNonQuery();
                            // Leaves the connection on the source; the next row's ChangeDatabase
                            // restores the target.
                            com.Connection.ChangeDatabase(txtkaynak.Text);
                        }
                        else
                        {
                            continue;
                        }
                    }

                }
                conn.Close();
            }
            // The progress display closes only after the using block has closed the connection.
            Loading.Close();
            System.Windows.Forms.MessageBox.Show("Aktarım Tamamlandı");
            simpleButton1.Enabled = true;
        }

        /// <summary>
        /// Recreates in the target each source view, procedure, scalar function and inline
        /// table-valued function that has no same-named object there, skipping names that contain
        /// '.' or ')'. Creation errors are collected as name and message lines and appended to _dt
        /// as a single row whose first cell holds the whole log; the rows already in _dt stay.
        /// </summary>
        private void btnViews_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                SqlCommand com = conn.CreateCommand();
                //Önce eksik olanları bulyoruz
                com.CommandText = " Select * from "+ QuoteName(txtkaynak.Text)+ ".sys.objects with (NOLOCK) where type_desc in ('VIEW','SQL_STORED_PROCEDURE','SQL_SCALAR_FUNCTION','SQL_INLINE_TABLE_VALUED_FUNCTION') and name not in (Select name from " + QuoteName(txthedef.Text) + @".sys.objects with (NOLOCK) ) and charindex('.',name) =0 and  charindex(')',name) =0 ";
                SqlDataAdapter da = new SqlDataAdapter(com);
                DataTable mytable = new DataTable();
                da.Fill(mytable);
                Loading.Show(Utilities.Oturum.o, this);
                string hataloglari = "";
                // row[0] is the first column of sys.objects, the object name.
                foreach (DataRow row in mytable.Rows)
                {
                    Loading.Description(row[0].ToString());
                    //her birinin procedür text ini okuyup valtavo veritabanında oluşturuyoruz
                    com.Connection.ChangeDatabase(txtkaynak.Text) ;
                    // A batch whose first statement is a procedure name executes that procedure
                    // without EXEC. The ChangeDatabase just before makes sp_helptext resolve
                    // @objname in the source.
                    com.CommandText = "sp_helptext @objname";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@objname", row[0].ToString());
                    try
                    {
                        SqlDataAdapter da2 = new SqlDataAdapter(com);
                        DataTable mytable2 = new DataTable();
                        da2.Fill(mytable2);
                        com.CommandText = "" ;
                        foreach (DataRow row2 in mytable2.Rows)
                        {
                            com.CommandText += row2[0].ToString();
                        }
                        com.Parameters.Clear();
                        mytable2.Clear();
                        mytable2.Rows.Clear();
                        mytable2.Columns.Clear();
                        // The joined text runs in the target, and the next iteration switches back
                        // to the source before its sp_helptext call.
                        com.Connection.ChangeDatabase(txthedef.Text);
                        try
                        {
                            com.ExecuteNonQuery();
                        }
                        catch (Exception exx)
                        {
                            // Example entry: "vw_X\r\n<message>\r\n", so each failure takes two
                            // lines in the log.
                            hataloglari += row[0].ToString()+"\r\n" +exx.Message+ "\r\n";
                        }
                    }
                    catch (Exception)
                    {
                        
                    }

                }
                
                // The log row is added even when nothing failed, and then holds an empty string.
                DataRow row3 = _dt.NewRow();
                row3[0] = hataloglari;
                _dt.Rows.Add(row3);
                // The memo-ex editor lets the multi-line log in column 0 open in a drop-down box
                // instead of showing as one cut-off line.
                gridView.Columns[0].ColumnEdit = new RepositoryItemMemoExEdit();
                Loading.Close();
            }
            RefreshGrid();
        }

        /// <summary>
        /// Replaces the grid with the functions, procedures and views that exist in the source but
        /// not by name in the target, using the same query as the second half of
        /// txtkaynak_TextChanged. There is no try block here, so a query error propagates out of
        /// the handler.
        /// </summary>
        private void btnFonksiyon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                SqlCommand com = conn.CreateCommand();

                _dt.Rows.Clear();
                com.CommandText = "Select name,xtype from " + QuoteName(txtkaynak.Text) + ".dbo.sysobjects where xtype in ('FN','TF','P','IF','V')  and name not in (Select name from " + QuoteName(txthedef.Text) + ".dbo.sysobjects) and name not like 'PROMO%'";
                SqlDataAdapter da = new SqlDataAdapter(com);
                DataTable mytable = new DataTable();
                da.Fill(mytable);
                for (int i = 0; i < mytable.Rows.Count; i++)
                {
                    var row = _dt.NewRow();
                    row[0] = mytable.Rows[i][0];
                    row[1] = 0;
                    row[2] = mytable.Rows[i][1];
                    row[3] = 0;
                    _dt.Rows.Add(row);
                }

                RefreshGrid();
            }
        }

        /// <summary>
        /// Replaces the grid with the table names returned in the first column of reel_EksikTablo,
        /// which runs in the ERP database, and counts each table's rows in the source. The rows get
        /// Tip "Tablo", so the transfer copies them.
        /// </summary>
        private void btnTablo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                SqlCommand com = conn.CreateCommand();

                _dt.Rows.Clear();
                com.CommandText = "exec reel_EksikTablo ";
                com.Parameters.Clear();
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    DataTable mytable = new DataTable();
                    da.Fill(mytable);
                    for (int i = 0; i < mytable.Rows.Count; i++)
                    {
                        var row = _dt.NewRow();
                        row[0] = mytable.Rows[i][0];
                        com.CommandText = "Select count(*) from " + QuoteName(txtkaynak.Text) + ".dbo." + QuoteName(mytable.Rows[i][0].ToString());
                        row[1] = com.ExecuteScalar();
                        row[2] = "Tablo";
                        row[3] = 0;
                        _dt.Rows.Add(row);
                    }
                }
                catch (Exception)
                {

                }
                RefreshGrid();
            }
        }

        /// <summary>
        /// Replaces the grid with the source triggers whose names do not start with "mye", ordered
        /// by parent table. Column 2 receives the parent table's name, the third query column,
        /// rather than a type code.
        /// </summary>
        private void btnTriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                SqlCommand com = conn.CreateCommand();

                _dt.Rows.Clear();
                // The query reads sysobjects unqualified, so the connection moves to the source
                // first; the ERP switch before it is superseded.
                com.Connection.ChangeDatabase(txtkaynak.Text);
                com.CommandText = @"SELECT trigger_name = name, trigger_owner = USER_NAME(uid), table_name = OBJECT_NAME(parent_obj),
  isupdate = OBJECTPROPERTY( id, 'ExecIsUpdateTrigger'), isdelete = OBJECTPROPERTY( id, 'ExecIsDeleteTrigger'),
  isinsert = OBJECTPROPERTY( id, 'ExecIsInsertTrigger'), isafter = OBJECTPROPERTY( id, 'ExecIsAfterTrigger'),
  isinsteadof = OBJECTPROPERTY( id, 'ExecIsInsteadOfTrigger'),
  status = CASE OBJECTPROPERTY(id, 'ExecIsTriggerDisabled') WHEN 1 THEN 'Disabled' ELSE 'Enabled' END
  
FROM sysobjects
 
WHERE type = 'TR' and name  not like  'mye%'   order by  OBJECT_NAME(parent_obj) asc";
                 SqlDataAdapter da = new SqlDataAdapter(com);
                DataTable mytable = new DataTable();
                da.Fill(mytable);
                for (int i = 0; i < mytable.Rows.Count; i++)
                {
                    var row = _dt.NewRow();
                    row[0] = mytable.Rows[i][0];
                    row[1] = 0;
                    row[2] = mytable.Rows[i][2];
                    row[3] = 0;
                    _dt.Rows.Add(row);
                }

                RefreshGrid();
            }
        }

     

        /// <summary>
        /// Replaces the grid with the source's sequence objects, tagged "SO" so that the transfer's
        /// sequence branch handles them.
        /// </summary>
        private void btnSequences_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                SqlCommand com = conn.CreateCommand();

                _dt.Rows.Clear();
                com.Connection.ChangeDatabase(txtkaynak.Text);
                com.CommandText = "Select name,xtype from " + QuoteName(txtkaynak.Text) + ".dbo.sysobjects where xtype in ('SO')  ";
                SqlDataAdapter da = new SqlDataAdapter(com);
                DataTable mytable = new DataTable();
                da.Fill(mytable);
                for (int i = 0; i < mytable.Rows.Count; i++)
                {
                    var row = _dt.NewRow();
                    row[0] = mytable.Rows[i][0];
                    row[1] = 0;
                    row[2] = "SO";
                    row[3] = 0;
                    _dt.Rows.Add(row);
                }

                RefreshGrid();
            }
        }

        /// <summary>
        /// Checks that the four source fields are filled in, stopping at the first empty one with a
        /// warning and focus on it. It then builds a connection string, opens and closes one
        /// connection to prove it, and locks the fields. The string is kept in
        /// lblKaynakConnectionString, which btnSequenceList_ItemClick reads as its connection
        /// source.
        /// </summary>
        private void btnKaynakConnectionTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtKaynakSunucu.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kaynak Sunucuya Ait Sunucu Bilgisini Giriniz!");
                    txtKaynakSunucu.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtKaynakVeritabani.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kaynak Sunucuya Ait Veritabanı Bilgisini Giriniz!");
                    txtKaynakVeritabani.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtKaynakUserName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kaynak Sunucuya Ait Kullanıcı Bilgisini Giriniz!");
                    txtKaynakUserName.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtKaynakPassword.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kaynak Sunucuya Ait Şifre Bilgisini Giriniz!");
                    txtKaynakPassword.Focus();
                    return;
                }
                // Connect Timeout is in seconds, so 3000 allows a wait of up to fifty minutes. If
                // Open fails, the fields stay editable and the new string remains in the label.
                lblKaynakConnectionString.Text = "Data Source=" + this.txtKaynakSunucu.Text + ";Initial Catalog=" + this.txtKaynakVeritabani.Text + ";user id=" + this.txtKaynakUserName.Text + ";password=" + this.txtKaynakPassword.Text + ";Connect Timeout=3000; pooling='true'; Max Pool Size=3000;";
                try
                {
                    using (var connection = new SqlConnection(lblKaynakConnectionString.Text))
                    {
                        connection.Open();
                    }
                    // Passing false disables the fields but keeps their values.
                    KaynakSunucuTemizle(false);
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }



        /// <summary>
        /// true clears and re-enables the four source fields and empties the stored connection
        /// string. false only disables them and keeps the text, so a tested connection cannot be
        /// edited until Temizle is pressed.
        /// </summary>
        private void KaynakSunucuTemizle(bool enabled)
        {
            if (enabled)
            {
                this.txtKaynakSunucu.Enabled = true;
                this.txtKaynakSunucu.Text = string.Empty;
                this.txtKaynakVeritabani.Enabled = true;
                this.txtKaynakVeritabani.Text = string.Empty;
                this.txtKaynakUserName.Enabled = true;
                this.txtKaynakUserName.Text = string.Empty;
                this.txtKaynakPassword.Enabled = true;
                this.txtKaynakPassword.Text = string.Empty;
                lblKaynakConnectionString.Text = string.Empty;
            }
            else
            {
                this.txtKaynakSunucu.Enabled = false;
                this.txtKaynakVeritabani.Enabled = false;
                this.txtKaynakUserName.Enabled = false;
                this.txtKaynakPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Target-side twin of KaynakSunucuTemizle, acting on the txtValtavo fields and
        /// lblValtavoConnectionString.
        /// </summary>
        private void ValtavoSunucuTemizle(bool enabled)
        {
            if (enabled)
            {
                this.txtValtavoSunucu.Enabled = true;
                this.txtValtavoSunucu.Text = string.Empty;
                this.txtValtavoVeritabani.Enabled = true;
                this.txtValtavoVeritabani.Text = string.Empty;
                this.txtValtavoUserName.Enabled = true;
                this.txtValtavoUserName.Text = string.Empty;
                this.txtValtavoPassword.Enabled = true;
                this.txtValtavoPassword.Text = string.Empty;
                lblValtavoConnectionString.Text = string.Empty;
            }
            else
            {
                this.txtValtavoSunucu.Enabled = false;
                this.txtValtavoVeritabani.Enabled = false;
                this.txtValtavoUserName.Enabled = false;
                this.txtValtavoPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Unlocks and clears the source fields so that a new connection can be entered and tested.
        /// </summary>
        private void btnKaynakConnectionClear_Click(object sender, EventArgs e)
        {
            try
            {
                KaynakSunucuTemizle(true);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same rules as the source test, applied to the target fields and
        /// lblValtavoConnectionString.
        /// </summary>
        private void btnValtavoConnectionTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtValtavoSunucu.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Valtavo Sunucuya Ait Sunucu Bilgisini Giriniz!");
                    txtValtavoSunucu.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtValtavoVeritabani.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Valtavo Sunucuya Ait Veritabanı Bilgisini Giriniz!");
                    txtValtavoVeritabani.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtValtavoUserName.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Valtavo Sunucuya Ait Kullanıcı Bilgisini Giriniz!");
                    txtValtavoUserName.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtValtavoPassword.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Valtavo Sunucuya Ait Şifre Bilgisini Giriniz!");
                    txtValtavoPassword.Focus();
                    return;
                }
                // This stored string is what btnSequenceAktar_ItemClick connects with.
                lblValtavoConnectionString.Text = "Data Source=" + this.txtValtavoSunucu.Text + ";Initial Catalog=" + this.txtValtavoVeritabani.Text + ";user id=" + this.txtValtavoUserName.Text + ";password=" + this.txtValtavoPassword.Text + ";Connect Timeout=3000; pooling='true'; Max Pool Size=3000;";
                try
                {
                    using (var connection = new SqlConnection(lblValtavoConnectionString.Text))
                    {
                        connection.Open();
                    }
                    ValtavoSunucuTemizle(false);
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Unlocks and clears the target fields and the stored target connection string.
        /// </summary>
        private void btnValtavoConnectionClear_Click(object sender, EventArgs e)
        {
            try
            {
                ValtavoSunucuTemizle(true);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reads every sequence name and current value from the database in the source connection
        /// string and keeps them in _dataSequences. The table is turned into JSON and back, so the
        /// SQL aliases map onto Sequence properties, and Selected and Drop start false. With no
        /// tested source string the label is empty, Open throws, and the error is shown.
        /// </summary>
        private void btnSequenceList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var connection = new SqlConnection(lblKaynakConnectionString.Text))
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    command.CommandText = "select name as SequenceName,current_value as CurrentValue from sys.sequences";
                    command.Parameters.Clear();
                    var da = new SqlDataAdapter(command);
                    DataTable mytable = new DataTable();
                    da.Fill(mytable);
                    _dataSequences = new List<Sequence>();
                    _dataSequences = JsonConvert.DeserializeObject<List<Sequence>>(TeldaRia.Tools.tojson(mytable));
                    RefreshGrid();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Setting DataSource to null first forces the grid to rebind to _dt, and the column widths
        /// are then fitted to the new contents.
        /// </summary>
        private void RefreshGrid()
        {

            gridControl.DataSource = null;
            gridControl.DataSource = _dt;
            gridView.BestFitColumns();
        }


        /// <summary>
        /// For each Selected entry in _dataSequences, creates the sequence in the database of the
        /// target connection string, first dropping an existing one when Drop is set. The start
        /// value is CurrentValue + 1, except that 1 stays 1: 41 starts at 42, and 1 starts at 1.
        /// Any failure ends the whole loop in the catch without a message, including a name that
        /// already exists without Drop, or a list that was never loaded.
        /// </summary>
        private void btnSequenceAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any pending grid edit before the list is read.
                gridView.PostEditor();
                using (var connection = new SqlConnection(lblValtavoConnectionString.Text))
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    foreach (var item in _dataSequences.Where(x => x.Selected))
                    {
                        command.CommandText = "select COUNT(*) from sys.sequences where Name=@SequenceName";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@SequenceName", item.SequenceName);
                        int count = TeldaRia.Tools.Tamsayi(command.ExecuteScalar());
                        if (item.Drop && count > 0)
                        {
                            command.CommandText = "DROP SEQUENCE " + QuoteName(item.SequenceName);
                            command.Parameters.Clear();
                            command.ExecuteNonQuery();
                        }
                        var value = item.CurrentValue;
                        if (value == 1)
                        {
                            value = 1;
                        }
                        else
                        {
                            value = value + 1;
                        }
                        command.CommandText = String.Format("CREATE SEQUENCE {0} AS int start with {1}", QuoteName(item.SequenceName), value);
                        command.Parameters.Clear();
                        command.ExecuteNonQuery();
                    }

                }


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Entry of the sequence list. The name and current value come from the source query, while
        /// Selected and Drop choose which sequences to copy and whether to replace an existing
        /// target sequence.
        /// </summary>
        public class Sequence
        {
            public bool Selected { get; set; }
            public string SequenceName { get; set; }
            public int CurrentValue { get; set; }
            public bool Drop { get; set; }
        }
        /// <summary>
        /// Holds one property for each of K's six grid columns, in the same order.
        /// </summary>
        public class Tablo
        {
            public string Tabloadi { get; set; }
            public string Kayıtsayisi { get; set; }
            public string tip { get; set; }
            public bool aktarildi { get; set; }
            public string hata { get; set; }
            public string aktarilanindex { get; set; }
        }

        /// <summary>
        /// Describes a table choice with a selection flag, name, row count and overwrite flag.
        /// </summary>
        public class Table
        {
            /// <summary>
            /// Seçilmiş tablolar Eski sunucudakiler
            /// </summary>
            public bool Selected { get; set; }
            /// <summary>
            /// Tablo adı eski sunucudakiler
            /// </summary>
            public string TableName { get; set; }
            /// <summary>
            /// Tablonun satır sayısı eski sunucudakiler
            /// </summary>
            public int SatirSayisi { get; set; }
            /// <summary>
            /// Tablonun hedefdeki sunucudakinin üstüne yazılması
            /// </summary>
            public bool Drop { get; set; }

        }
        /// <summary>
        /// Defines the grid columns. Each member's Description holds "caption-CLR type name", and
        /// its declaration position is the column index that row[n] and gridView.Columns[n] use
        /// throughout: 0 name, 1 row count, 2 type code, 3 transferred, 4 error, 5 copied indexes.
        /// Reordering the members shifts every index.
        /// </summary>
        private enum K
        {
            [System.ComponentModel.Description("Tablo Adı-System.String")]
            Tabloadi,
            /// <summary>
            /// Int32 matches the count(*) results the table listers write here.
            /// </summary>
            [System.ComponentModel.Description("Kayıt Sayısı-System.Int32")]
            Kayıtsayisi,
            [System.ComponentModel.Description("Tip-System.String")]
            tip,
            /// <summary>
            /// The handlers write 0 and 1 into this column to mark a row as not transferred or
            /// transferred.
            /// </summary>
            [System.ComponentModel.Description("Aktarıldı-System.Boolean")]
            aktarildi,
            [System.ComponentModel.Description("Hata-System.String")]
            hata,
            [System.ComponentModel.Description("Aktarılan Index-System.String")]
            aktarilanindex
        };

    }
}
