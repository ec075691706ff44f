/*
 * Generates SQL Server scripts as text and puts them into memo editors; the code itself runs only
 * catalog reads. For each dataSource row whose sec flag is set, btnolustur_ItemClick writes three
 * kinds of script: triggers that log inserts, updates and deletes into REEL_AKTARIM; procedures
 * that replay a keyed row from the database named in txtKaynak into the one named in txtValtavo;
 * and a cursor batch that feeds pending log rows to those procedures. AktarNotExistsRecords builds
 * INSERT scripts for source rows the target lacks, following the same column rules.
 * btnListele_ItemClick reads every table behind txtKaynakConnectionString and writes collation,
 * drop-index and create-index scripts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using Newtonsoft.Json;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmtriggermaker : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void frmtriggermaker_Load(object sender, EventArgs e)
        {
            DataDoldur();
        }

        /// <summary>
        /// Builds all three scripts in one pass over the selected rows of dataSource and writes
        /// them to memotrigger, memocursor and memoprocedure. For each table the Insert, Update and
        /// Delete flags decide which triggers and procedures appear, but the cursor block is
        /// written whatever the flags are. The ERP database supplies the column lists, while the
        /// texts of txtKaynak, txtValtavo and txterpno are pasted into the SQL as written.
        /// </summary>
        private void btnolustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a value still held by the active grid editor, such as a sec checkbox
                // just ticked, so the filter on dataSource below sees it; without this the last
                // edit before clicking could be left out.
                gridView.PostEditor();
                using (SqlConnection conn = new SqlConnection(Oturum.o.connectionstring))
                {
                    conn.Open();
                    // The default database of the connection string is replaced by erpdbname, so
                    // the sys.columns lookups below describe the tables as they exist in the ERP
                    // database, and the selected table names must exist there.
                    conn.ChangeDatabase(Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();

                    StringBuilder sbTrigger = new StringBuilder();
                    StringBuilder sbCursor = new StringBuilder();
                    StringBuilder sbProcedure = new StringBuilder();

                    // The memos are cleared first and refilled only after the loop finishes, so if
                    // any table throws, the catch shows the error and all three memos stay empty
                    // rather than half filled.
                    memotrigger.Text = string.Empty;
                    memocursor.Text = string.Empty;
                    memoprocedure.Text = string.Empty;
                    int i = 0;
                    // Tables are visited in dataSource order, and each script gets one block per
                    // table in that order; with nothing selected, the three memos end up empty.
                    foreach (TABLOLAR item in dataSource.Where(x => x.sec == true))
                    {
                        // Insert trigger: one REEL_AKTARIM row per inserted row, with Tip 'I',
                        // Durum 0, the current time and the row's KayitField value. For TableName
                        // "Orders" and KayitField "Orders_Guid" it is named reeltrg_Orders_Insert
                        // and selects 'Orders','I',0,GETDATE(),Orders_Guid FROM inserted.
                        if (item.Insert)
                        {
                            sbTrigger.AppendLine("CREATE TRIGGER [dbo].[reeltrg_" + item.TableName + "_Insert]");
                            sbTrigger.AppendLine("ON [dbo].[" + item.TableName + "]");
                            sbTrigger.AppendLine("WITH ENCRYPTION");
                            sbTrigger.AppendLine("FOR INSERT");
                            sbTrigger.AppendLine("AS");
                            sbTrigger.AppendLine("BEGIN");
                            sbTrigger.AppendLine("	INSERT INTO [dbo].[REEL_AKTARIM]");
                            sbTrigger.AppendLine("           ([TabloAdi]");
                            sbTrigger.AppendLine("           ,[Tip]");
                            sbTrigger.AppendLine("           ,[Durum]");
                            sbTrigger.AppendLine("           ,[CreatedDate]");
                            sbTrigger.AppendLine("           ,[KayitID])");
                            sbTrigger.AppendLine("    SELECT");
                            sbTrigger.AppendLine("           '" + item.TableName.ToString() + "'");
                            sbTrigger.AppendLine("           ,'I'");
                            sbTrigger.AppendLine("           ,0");
                            sbTrigger.AppendLine("           ,GETDATE()");
                            sbTrigger.AppendLine("           ," + item.KayitField.ToString());
                            // Append rather than AppendLine keeps the optional where clause on the
                            // same line as FROM; the empty AppendLine after the chkuser block ends
                            // that line either way.
                            sbTrigger.Append("	FROM inserted");

                            // With chkuser checked, rows whose lastup_user column equals the
                            // txterpno text are not logged. The column name is KayitField with
                            // every "_Guid" removed, plus "_lastup_user": "Orders_Guid" becomes
                            // "Orders_lastup_user", giving "where Orders_lastup_user != 5" for
                            // txterpno "5". The generated procedures write the same txterpno value
                            // into this column, so rows they write carry exactly the value this
                            // filter leaves out.
                            if (chkuser.Checked)
                            {
                                string _tmpLastup_userField = item.KayitField.Replace("_Guid", string.Empty);
                                string _lastup_userField = _tmpLastup_userField + "_lastup_user";

                                sbTrigger.Append(" where "+ _lastup_userField + " != "+txterpno.Text.ToString());
                            }
                            sbTrigger.AppendLine(string.Empty);
                            sbTrigger.AppendLine("END");
                            // CREATE TRIGGER has to be the first statement of its batch, so each
                            // trigger is followed by GO, the batch separator read by tools such as
                            // SSMS and sqlcmd, which lets the whole memo run as one script.
                            sbTrigger.AppendLine("GO");
                            sbTrigger.AppendLine(string.Empty);
                        }
                        // Same shape as the insert trigger with Tip 'U'; KayitField is read from
                        // inserted, which holds the new row values after an update.
                        if (item.Update)
                        {
                            sbTrigger.AppendLine("CREATE TRIGGER [dbo].[reeltrg_" + item.TableName + "_Update]");
                            sbTrigger.AppendLine("ON [dbo].[" + item.TableName + "]");
                            sbTrigger.AppendLine("WITH ENCRYPTION");
                            sbTrigger.AppendLine("FOR UPDATE");
                            sbTrigger.AppendLine("AS");
                            sbTrigger.AppendLine("BEGIN");
                            sbTrigger.AppendLine("	INSERT INTO [dbo].[REEL_AKTARIM]");
                            sbTrigger.AppendLine("           ([TabloAdi]");
                            sbTrigger.AppendLine("           ,[Tip]");
                            sbTrigger.AppendLine("           ,[Durum]");
                            sbTrigger.AppendLine("           ,[CreatedDate]");
                            sbTrigger.AppendLine("           ,[KayitID])");
                            sbTrigger.AppendLine("    SELECT");
                            sbTrigger.AppendLine("           '" + item.TableName.ToString() + "'");
                            sbTrigger.AppendLine("           ,'U'");
                            sbTrigger.AppendLine("           ,0");
                            sbTrigger.AppendLine("           ,GETDATE()");
                            sbTrigger.AppendLine("           ," + item.KayitField.ToString());
                            sbTrigger.Append("	FROM inserted");

                            if (chkuser.Checked)
                            {
                                string _tmpLastup_userField = item.KayitField.Replace("_Guid", string.Empty);
                                string _lastup_userField = _tmpLastup_userField + "_lastup_user";

                                sbTrigger.Append(" where " + _lastup_userField + " != " + txterpno.Text.ToString());
                            }
                            sbTrigger.AppendLine(string.Empty);
                            sbTrigger.AppendLine("END");
                            sbTrigger.AppendLine("GO");
                            sbTrigger.AppendLine(string.Empty);
                        }
                        // The delete trigger reads the deleted pseudo-table, since inserted is
                        // empty for a DELETE; with chkuser the filter tests the lastup_user value
                        // the row held when it was removed.
                        if (item.Delete)
                        {
                            sbTrigger.AppendLine("CREATE TRIGGER [dbo].[reeltrg_" + item.TableName + "_Delete]");
                            sbTrigger.AppendLine("ON [dbo].[" + item.TableName + "]");
                            sbTrigger.AppendLine("WITH ENCRYPTION");
                            sbTrigger.AppendLine("FOR DELETE");
                            sbTrigger.AppendLine("AS");
                            sbTrigger.AppendLine("BEGIN");
                            sbTrigger.AppendLine("	INSERT INTO [dbo].[REEL_AKTARIM]");
                            sbTrigger.AppendLine("           ([TabloAdi]");
                            sbTrigger.AppendLine("           ,[Tip]");
                            sbTrigger.AppendLine("           ,[Durum]");
                            sbTrigger.AppendLine("           ,[CreatedDate]");
                            sbTrigger.AppendLine("           ,[KayitID])");
                            sbTrigger.AppendLine("    SELECT");
                            sbTrigger.AppendLine("           '" + item.TableName.ToString() + "'");
                            sbTrigger.AppendLine("           ,'D'");
                            sbTrigger.AppendLine("           ,0");
                            sbTrigger.AppendLine("           ,GETDATE()");
                            sbTrigger.AppendLine("           ," + item.KayitField.ToString());
                            sbTrigger.Append("	FROM deleted");
                            if (chkuser.Checked)
                            {
                                string _tmpLastup_userField = item.KayitField.Replace("_Guid", string.Empty);
                                string _lastup_userField = _tmpLastup_userField + "_lastup_user";

                                sbTrigger.Append(" where " + _lastup_userField + " != " + txterpno.Text.ToString());
                            }
                            sbTrigger.AppendLine(string.Empty);
                            sbTrigger.AppendLine("END");
                            sbTrigger.AppendLine("GO");
                            sbTrigger.AppendLine(string.Empty);
                        }

                        // Returns the table's non-identity column names in column_id order from
                        // the ERP database. SQL Server rejects explicit values for an identity
                        // column unless IDENTITY_INSERT is on, so leaving them out keeps the
                        // generated INSERT lists valid. An unknown table name yields no rows, and
                        // the column loops below then write nothing.
                        cmd.CommandText = @"select 
c.name
from sys.columns c
inner join sys.tables t on t.object_id = c.object_id
where t.name = @tablename AND is_identity = 0 order by c.column_id";
                        // The same SqlCommand serves every table, so the previous table's
                        // @tablename parameter is removed before the new one is added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tablename", item.TableName);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dtable = new DataTable();

                        // Fill finds the connection already open and leaves it open, so every
                        // table in the loop reuses the one connection opened above.
                        da.Fill(dtable);

                        // Both names are derived like the trigger filter: KayitField "Orders_Guid"
                        // gives "Orders_lastup_user" and "Orders_lastup_date". In the procedures
                        // below these two columns receive txterpno and GETDATE() instead of source
                        // values.
                        string _tmpLastup_userFieldP = item.KayitField.Replace("_Guid", string.Empty) + "_lastup_user";
                        string _tmpLastup_dateFieldP = item.KayitField.Replace("_Guid", string.Empty) + "_lastup_date";
                        // reelsp_<table>_Insert copies the source row with key @KayıtID into the
                        // same table in the txtValtavo database. Its body runs only when the
                        // REEL_AKTARIM table in the txtValtavo database has no row for this table
                        // name and key.
                        if (item.Insert)
                        {
                            sbProcedure.AppendLine("CREATE PROCEDURE [dbo].[reelsp_" + item.TableName + "_Insert](@KayıtID UNIQUEIDENTIFIER, @AktarımID INT)");
                            sbProcedure.AppendLine("WITH ENCRYPTION");
                            sbProcedure.AppendLine("AS");
                            sbProcedure.AppendLine("BEGIN");

                            sbProcedure.AppendLine("	IF NOT EXISTS (SELECT * FROM [" + txtValtavo.Text + "].[dbo].[REEL_AKTARIM] WHERE TabloAdi='" + item.TableName.ToString() + "' AND KayitID=@KayıtID)");
                            sbProcedure.AppendLine("	BEGIN");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("		INSERT INTO [" + txtValtavo.Text + "].[dbo].[" + item.TableName + "]");

                            // The first column opens the parenthesis and each later one is
                            // prefixed with a comma: columns A, B, C give "([A]", ",[B]", ",[C]"
                            // and then ")".
                            for (int l = 0; l < dtable.Rows.Count; l++)
                            {
                                if (l == 0)
                                {
                                    sbProcedure.AppendLine("           ([" + dtable.Rows[l][0].ToString() + "]");
                                }
                                else
                                {
                                    sbProcedure.AppendLine("           ,[" + dtable.Rows[l][0].ToString() + "]");
                                }
                            }
                            sbProcedure.AppendLine("           )");
                            sbProcedure.AppendLine("		SELECT");

                            // The SELECT list follows the same column order as the INSERT list, so
                            // values line up by position. Index 0 is tested first, so the first
                            // column is always copied even if it is one of the two special names.
                            // For columns Orders_Guid, Name, Orders_lastup_user,
                            // Orders_lastup_date and txterpno "5" the list reads [Orders_Guid],
                            // ,[Name], ,5, ,GETDATE().
                            for (int l = 0; l < dtable.Rows.Count; l++)
                            {
                                if (l == 0)
                                {
                                    sbProcedure.AppendLine("            [" + dtable.Rows[l][0].ToString() + "]");
                                }
                                else if(dtable.Rows[l][0].ToString()== _tmpLastup_userFieldP)
                                {
                                    // The txterpno text goes in without quotes, so SQL reads it as
                                    // a number or an expression.
                                    sbProcedure.AppendLine("           ,"+txterpno.Text);
                                }
                                else if (dtable.Rows[l][0].ToString() == _tmpLastup_dateFieldP)
                                {
                                    sbProcedure.AppendLine("           ,GETDATE()");
                                }
                                else
                                {
                                    sbProcedure.AppendLine("           ,[" + dtable.Rows[l][0].ToString() + "]");
                                }
                            }
                            // Source and target are addressed as three-part names built from
                            // txtKaynak and txtValtavo. Both databases must therefore be reachable
                            // from the server where the procedures are created.
                            sbProcedure.AppendLine("		FROM [" + txtKaynak.Text + "].[dbo].[" + item.TableName + "] WHERE " + item.KayitField + "= @KayıtID");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("	END");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("END");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("GO");

                        }
                        // reelsp_<table>_Update overwrites the target row with the source row's
                        // values, under the same REEL_AKTARIM guard as the insert procedure.
                        if (item.Update)
                        {
                            sbProcedure.AppendLine("CREATE PROCEDURE [dbo].[reelsp_" + item.TableName + "_Update](@KayıtID UNIQUEIDENTIFIER, @AktarımID INT)");
                            sbProcedure.AppendLine("WITH ENCRYPTION");
                            sbProcedure.AppendLine("AS");
                            sbProcedure.AppendLine("BEGIN");

                            sbProcedure.AppendLine("	IF NOT EXISTS (SELECT * FROM [" + txtValtavo.Text + "].[dbo].[REEL_AKTARIM] WHERE TabloAdi='" + item.TableName.ToString() + "' AND KayitID=@KayıtID)");
                            sbProcedure.AppendLine("	BEGIN");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("		UPDATE [" + txtValtavo.Text + "].[dbo].[" + item.TableName + "]");
                            sbProcedure.AppendLine("		SET");

                            // The loop starts at index 1, so the first non-identity column is
                            // never assigned. For columns Orders_Guid, Name, Price the SET list
                            // reads "Name = SOURCE.Name" then ",Price = SOURCE.Price"; the lastup
                            // pair become "= 5" and "= GETDATE()" for txterpno "5".
                            for (int l = 1; l < dtable.Rows.Count; l++)
                            {
                                if (dtable.Rows[l][0].ToString() == _tmpLastup_userFieldP)
                                {
                                    sbProcedure.AppendLine("           ," + dtable.Rows[l][0].ToString() + " = " + txterpno.Text);
                                }
                                else if (dtable.Rows[l][0].ToString() == _tmpLastup_dateFieldP)
                                {
                                    sbProcedure.AppendLine("           ," + dtable.Rows[l][0].ToString() + " = GETDATE()");
                                }
                                else
                                {
                                    if (l == 1)
                                    {
                                        sbProcedure.AppendLine("           " + dtable.Rows[l][0].ToString() + " = SOURCE." + dtable.Rows[l][0].ToString());
                                    }
                                    else
                                    {
                                        sbProcedure.AppendLine("           ," + dtable.Rows[l][0].ToString() + " = SOURCE." + dtable.Rows[l][0].ToString());
                                    }
                                }
                            }
                            // T-SQL lets UPDATE name the target table while FROM gives it the
                            // alias TARGET. The inner join finds the source row by KayitField and
                            // the WHERE keeps only @KayıtID; when the source no longer has that
                            // key, the join yields nothing and no row changes.
                            sbProcedure.AppendLine("		FROM [" + txtValtavo.Text + "].[dbo].[" + item.TableName + "] AS TARGET ");
                            sbProcedure.AppendLine("        INNER JOIN [" + txtKaynak.Text + "].[dbo].[" + item.TableName + "] AS SOURCE ON SOURCE." + item.KayitField + "=TARGET." + item.KayitField);
                            sbProcedure.AppendLine("        WHERE TARGET." + item.KayitField + "=@KayıtID");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("	END");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("END");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("GO");
                        }
                        // reelsp_<table>_Delete works only on the target, since the source row is
                        // already gone. It stamps lastup_user with txterpno before deleting, so a
                        // delete trigger generated here with chkuser on the target table would
                        // read txterpno from deleted and skip the row.
                        if (item.Delete)
                        {
                            sbProcedure.AppendLine("CREATE PROCEDURE [dbo].[reelsp_" + item.TableName + "_Delete](@KayıtID UNIQUEIDENTIFIER, @AktarımID INT)");
                            sbProcedure.AppendLine("WITH ENCRYPTION");
                            sbProcedure.AppendLine("AS");
                            sbProcedure.AppendLine("BEGIN");
                            sbProcedure.AppendLine("	IF NOT EXISTS (SELECT * FROM [" + txtValtavo.Text + "].[dbo].[REEL_AKTARIM] WHERE TabloAdi='" + item.TableName.ToString() + "' AND KayitID=@KayıtID)");
                            sbProcedure.AppendLine("	BEGIN");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("		UPDATE [" + txtValtavo.Text + "].[dbo].[" + item.TableName + "] set " + _tmpLastup_userFieldP + " = " + txterpno.Text.ToString() + " WHERE " + item.KayitField + "=@KayıtID");
                            sbProcedure.AppendLine("		DELETE [" + txtValtavo.Text + "].[dbo].[" + item.TableName + "]  WHERE " + item.KayitField + "=@KayıtID");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("	END");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("END");
                            sbProcedure.AppendLine(string.Empty);
                            sbProcedure.AppendLine("GO");
                        }

                        ////CURSOR-------------------------------------------------------------------------------------

                        sbCursor.AppendLine("declare @AktarımID int");
                        // Each table's cursor block is its own batch ending in GO, so these
                        // variables are declared again for each table without clashing with the
                        // previous block. The block uses the unqualified names REEL_AKTARIM and
                        // reelsp_, so it acts on whichever database it is run in.
                        sbCursor.AppendLine("declare @KayıtID uniqueidentifier");
                        sbCursor.AppendLine("declare @Tip nvarchar(1)");
                        sbCursor.AppendLine(string.Empty);
                        // The cursor is named after the table, for example OrdersCUR, and picks
                        // only this table's log rows that are still at Durum 0.
                        sbCursor.AppendLine("DECLARE " + item.TableName + "CUR CURSOR FOR SELECT AktarimID, KayitID, Tip FROM REEL_AKTARIM with(NOLOCK) WHERE TabloAdi = '" + item.TableName + "' and Durum = 0");
                        sbCursor.AppendLine("OPEN " + item.TableName + "CUR");
                        sbCursor.AppendLine("FETCH NEXT FROM " + item.TableName + "CUR into @AktarımID,@KayıtID,@Tip");
                        sbCursor.AppendLine("WHILE @@FETCH_STATUS = 0");
                        sbCursor.AppendLine("BEGIN");
                        sbCursor.AppendLine(string.Empty);

                        // Tip selects the procedure: 'I' goes to _Insert, 'U' to _Update and 'D'
                        // to _Delete. The calls are written for all three whatever flags were set,
                        // while the triggers above log only the Tips whose flags were set.
                        sbCursor.AppendLine("	IF @Tip = 'I'");
                        sbCursor.AppendLine("    BEGIN");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine("        exec reelsp_" + item.TableName + "_Insert @KayıtID,@AktarımID");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine("    END");
                        sbCursor.AppendLine("	ELSE IF @Tip = 'U'");
                        sbCursor.AppendLine("    BEGIN");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine("        exec reelsp_" + item.TableName + "_Update @KayıtID,@AktarımID");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine("    END");
                        sbCursor.AppendLine("	ELSE IF @Tip = 'D'");
                        sbCursor.AppendLine("    BEGIN");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine("        exec reelsp_" + item.TableName + "_Delete @KayıtID,@AktarımID");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine("    END");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine(string.Empty);
                        // Each fetched row is set to Durum 1 after its branch, so the Durum = 0
                        // filter skips it on the next run; a Tip other than I, U or D is marked
                        // without any call.
                        sbCursor.AppendLine("    UPDATE REEL_AKTARIM SET Durum = 1 where AktarimID = @AktarımID");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine(string.Empty);
                        // The loop fetches again at its end and stops once @@FETCH_STATUS is no
                        // longer 0, that is, when no rows are left.
                        sbCursor.AppendLine("FETCH NEXT FROM " + item.TableName + "CUR into @AktarımID,@KayıtID,@Tip");
                        sbCursor.AppendLine("END");
                        // Closing and deallocating free the cursor name, so running the block
                        // again can declare OrdersCUR anew.
                        sbCursor.AppendLine("CLOSE " + item.TableName + "CUR");
                        sbCursor.AppendLine("DEALLOCATE " + item.TableName + "CUR");
                        sbCursor.AppendLine(string.Empty);
                        sbCursor.AppendLine("GO");
                        sbCursor.AppendLine(string.Empty);

                        i++;
                    }

                    memotrigger.Text = sbTrigger.ToString();
                    memocursor.Text = sbCursor.ToString();
                    memoprocedure.Text = sbProcedure.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a connection error or a catalog query error, is shown as
                // the full exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the sec cell to true through the grid for row handles 0 to RowCount-1.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["sec"], true);
            }
        }

        /// <summary>
        /// Tests txtKaynakConnectionString by opening it. On failure the method returns without any
        /// message, and the exception text kept in dr.Sonuc is not shown.
        /// </summary>
        private void btnKaynakConnectionTest_Click(object sender, EventArgs e)
        {
            DefaultReturn dr = BaglantiTestiYap(txtKaynakConnectionString.Text);
            if (!dr.Basarili)
            {
                return;
            }

            MessageBox.Show("OK");
        }
        /// <summary>
        /// Builds one INSERT ... SELECT per selected table that copies each source row whose
        /// KayitField value is missing from the same table in the txtValtavo database. It uses the
        /// same identity exclusion, column order and lastup substitutions as the insert procedure,
        /// and the result goes to memoNotExist.
        /// </summary>
        void AktarNotExistsRecords()
        {

            try
            {
                gridView.PostEditor();
                using (SqlConnection conn = new SqlConnection(Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();

                    StringBuilder sbNotExists = new StringBuilder();
                    // memoNotExist is refilled only after the loop, so a failure leaves it empty.
                    memoNotExist.Text = string.Empty;
                    int i = 0;
                    foreach (TABLOLAR item in dataSource.Where(x => x.sec == true))
                    {
                        cmd.CommandText = @"select 
c.name
from sys.columns c
inner join sys.tables t on t.object_id = c.object_id
where t.name = @tablename AND is_identity = 0 order by c.column_id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tablename", item.TableName);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dtable = new DataTable();

                        da.Fill(dtable);

                        string _tmpLastup_userFieldP = item.KayitField.Replace("_Guid", string.Empty) + "_lastup_user";
                        string _tmpLastup_dateFieldP = item.KayitField.Replace("_Guid", string.Empty) + "_lastup_date";

                        sbNotExists.AppendLine("INSERT INTO [" + txtValtavo.Text + "].[dbo].[" + item.TableName + "]");

                        for (int l = 0; l < dtable.Rows.Count; l++)
                        {
                            if (l == 0)
                            {
                                sbNotExists.AppendLine("           ([" + dtable.Rows[l][0].ToString() + "]");
                            }
                            else
                            {
                                sbNotExists.AppendLine("           ,[" + dtable.Rows[l][0].ToString() + "]");
                            }
                        }
                        sbNotExists.AppendLine("           )");
                        sbNotExists.AppendLine("		SELECT");

                        for (int l = 0; l < dtable.Rows.Count; l++)
                        {
                            if (l == 0)
                            {
                                sbNotExists.AppendLine("            [" + dtable.Rows[l][0].ToString() + "]");
                            }
                            else if (dtable.Rows[l][0].ToString() == _tmpLastup_userFieldP)
                            {
                                sbNotExists.AppendLine("           ," + txterpno.Text);
                            }
                            else if (dtable.Rows[l][0].ToString() == _tmpLastup_dateFieldP)
                            {
                                sbNotExists.AppendLine("           ,GETDATE()");
                            }
                            else
                            {
                                sbNotExists.AppendLine("           ,[" + dtable.Rows[l][0].ToString() + "]");
                            }
                        }
                        // NOT IN compares against every KayitField value in the target table;
                        // under SQL NULL rules, a single NULL in that target column makes NOT IN
                        // match no rows, so nothing is copied.
                        sbNotExists.AppendLine("		FROM [" + txtKaynak.Text + "].[dbo].[" + item.TableName + "] WHERE " + item.KayitField + " NOT IN (SELECT "+ item.KayitField + " FROM [" + txtValtavo.Text + "].[dbo].[" + item.TableName + "])");
                        // GO ends each table's statement as a batch of its own.
                        sbNotExists.AppendLine("GO");

                        i++;
                    }

                    memoNotExist.Text = sbNotExists.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// Same check as btnKaynakConnectionTest_Click, run against txtValtavoConnectionString.
        /// </summary>
        private void btnValtavoConnectionTest_Click(object sender, EventArgs e)
        {
            DefaultReturn dr = BaglantiTestiYap(txtValtavoConnectionString.Text);
            if (!dr.Basarili)
            {
                return;
            }

            MessageBox.Show("OK");
        }

        /// <summary>
        /// Opens and closes a connection with the given string. Basarili is true only when Open
        /// succeeds; otherwise it is false and Sonuc holds the exception text. An empty or
        /// malformed string fails inside the try and is reported the same way.
        /// </summary>
        DefaultReturn BaglantiTestiYap(string connectionString)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(connectionString))
                {
                    baglanti.Open();
                    baglanti.Close();
                    baglanti.Dispose();
                    df.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        /// <summary>
        /// Requires txtKaynakDatabase, connects with txtKaynakConnectionString and switches to that
        /// database. For each table in sys.tables it then writes three scripts: ALTER COLUMN
        /// statements for nvarchar columns, DROP INDEX statements, and CREATE INDEX statements for
        /// that table's indexes apart from primary keys and unique constraints.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(txtKaynakDatabase.Text))
            {
                MessageBox.Show("Kaynak Database Boş");
                return;
            }
            try
            {
                // The loading window stays up while every table is read; Loading.Close runs after
                // the memos are filled.
                BririLix.SharedForms.Loading.Show(Oturum.o, this);
                using (SqlConnection conn = new SqlConnection(txtKaynakConnectionString.Text))
                {
                    conn.Open();
                    conn.ChangeDatabase(txtKaynakDatabase.Text);
                    SqlCommand cmd = conn.CreateCommand();
                    StringBuilder sbAktarim = new StringBuilder();
                    StringBuilder sbDrop = new StringBuilder();
                    StringBuilder sbCreate = new StringBuilder();
                    cmd.CommandText = @"select name as Name from sys.tables";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtable = new DataTable();

                    da.Fill(dtable);
                    // Rows become TABLES objects by serializing the DataTable to JSON with
                    // TeldaRia.Tools.tojson and deserializing the result; the alias Name matches
                    // the property read as item.Name.
                    List<TABLES> obj1 = JsonConvert.DeserializeObject<List<TABLES>>(TeldaRia.Tools.tojson(dtable));
                    foreach (TABLES item in obj1)
                    {
                        // max_length is in bytes and nvarchar stores two bytes per character, so
                        // dividing by 2 gives the declared length: nvarchar(50) has max_length 100
                        // and is written back as NVARCHAR(50). nvarchar(max) has max_length -1 and
                        // is excluded by max_length > 0.
                        cmd.CommandText = @"select 
c.name as Name
,c.max_length / 2 as Length
from sys.columns c
inner
join sys.tables t on t.object_id = c.object_id
inner
join sys.types p on p.system_type_id = c.system_type_id
where t.name = @tableName AND p.name = 'nvarchar' and c.max_length>0
order by c.column_id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tableName", item.Name);

                        da = new SqlDataAdapter(cmd);
                        dtable = new DataTable();

                        da.Fill(dtable);
                        List<COLUMNS> obj2 = JsonConvert.DeserializeObject<List<COLUMNS>>(TeldaRia.Tools.tojson(dtable));
                        foreach (COLUMNS item2 in obj2)
                        {
                            // Each column gets its own ALTER TABLE batch ending in GO; the table
                            // name is written as returned by sys.tables, without a schema.
                            sbAktarim.AppendLine("ALTER TABLE " + item.Name);
                            sbAktarim.AppendLine("ALTER COLUMN [" + item2.Name + "] NVARCHAR(" + item2.Length + ")");
                            sbAktarim.AppendLine("COLLATE Turkish_CI_AS");
                            sbAktarim.AppendLine("GO");
                        }

                        // The adapter still wraps cmd, so changing cmd's text and parameters is
                        // enough for the next Fill to run this query.
                        cmd.CommandText = @"select name AS Name from sys.indexes
where object_id = (select object_id from sys.objects where name = @tableName) AND is_primary_key = 0 and is_unique_constraint=0";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tableName", item.Name);

                        dtable = new DataTable();

                        da.Fill(dtable);
                        List<TABLES> obj3 = JsonConvert.DeserializeObject<List<TABLES>>(TeldaRia.Tools.tojson(dtable));
                        foreach (TABLES item2 in obj3)
                        {
                            // A heap appears in sys.indexes as a row with a NULL name, which has
                            // no index to drop, so such rows are passed over.
                            if (string.IsNullOrEmpty(item2.Name))
                            {
                                continue;
                            }
                            else
                            {
                                sbDrop.AppendLine("DROP INDEX [" + item2.Name + "] ON [dbo].[" + item.Name + "]");
                            }

                        }

                        // Returns one complete CREATE INDEX statement per index in a column
                        // aliased Name. Key columns are joined by FOR XML PATH as " , A ASC  , B
                        // DESC ", and STUFF cuts the first two characters. INCLUDE and WHERE
                        // appear only when present, because concatenating NULL yields NULL and
                        // ISNULL then gives ''. A fill_factor of 0 is written as 100. Each
                        // statement ends with CR LF and GO, making it a batch of its own.
                        cmd.CommandText = @"SELECT ' CREATE ' +
       CASE
            WHEN I.is_unique = 1 THEN ' UNIQUE '
            ELSE ''
       END +
       I.type_desc COLLATE DATABASE_DEFAULT +' INDEX ' +
       I.name + ' ON ' +
       SCHEMA_NAME(T.schema_id) + '.' + T.name + ' ( ' +
       KeyColumns + ' )  ' +
       ISNULL(' INCLUDE (' + IncludedColumns + ' ) ', '') +
       ISNULL(' WHERE  ' + I.filter_definition, '') + ' WITH ( ' +
       CASE
            WHEN I.is_padded = 1 THEN ' PAD_INDEX = ON '
            ELSE ' PAD_INDEX = OFF '
       END + ',' +
       'FILLFACTOR = ' + CONVERT(
           CHAR(5),
           CASE
                WHEN I.fill_factor = 0 THEN 100
                ELSE I.fill_factor
           END
       ) + ',' +
       --default value
       'SORT_IN_TEMPDB = OFF ' + ',' +
       CASE
            WHEN I.ignore_dup_key = 1 THEN ' IGNORE_DUP_KEY = ON '
            ELSE ' IGNORE_DUP_KEY = OFF '
       END + ',' +
       CASE
            WHEN ST.no_recompute = 0 THEN ' STATISTICS_NORECOMPUTE = OFF '
            ELSE ' STATISTICS_NORECOMPUTE = ON '
       END + ',' +
       ' ONLINE = OFF ' + ',' +
       CASE
            WHEN I.allow_row_locks = 1 THEN ' ALLOW_ROW_LOCKS = ON '
            ELSE ' ALLOW_ROW_LOCKS = OFF '
       END + ',' +
       CASE
            WHEN I.allow_page_locks = 1 THEN ' ALLOW_PAGE_LOCKS = ON '
            ELSE ' ALLOW_PAGE_LOCKS = OFF '
       END + ' ) ON [' +
       DS.name + ' ] ' + CHAR(13) + CHAR(10) + ' GO' Name
FROM   sys.indexes I
       JOIN sys.tables T
            ON T.object_id = I.object_id
       JOIN sys.sysindexes SI
            ON I.object_id = SI.id
            AND I.index_id = SI.indid
       JOIN(
                SELECT *
                FROM(
                           SELECT IC2.object_id,
                                  IC2.index_id,
                                  STUFF(
                                      (
                                          SELECT ' , ' + C.name + CASE
                                                                       WHEN MAX(CONVERT(INT, IC1.is_descending_key))
                                                                            = 1 THEN
                                                                            ' DESC '
                                                                       ELSE
                                                                            ' ASC '
                                                                  END
                                          FROM   sys.index_columns IC1
                                                 JOIN sys.columns C
                                                      ON  C.object_id = IC1.object_id
                                                      AND C.column_id = IC1.column_id
                                                      AND IC1.is_included_column =
                                                          0
                                          WHERE  IC1.object_id = IC2.object_id
                                                 AND IC1.index_id = IC2.index_id
                                          GROUP BY
                                                 IC1.object_id,
                                                 C.name,
                                                 index_id
                                          ORDER BY
                                                 MAX(IC1.key_ordinal)
                                                 FOR XML PATH('')
                                      ),
                                      1,
                                      2,
                                      ''
                                  ) KeyColumns
                           FROM   sys.index_columns IC2
                                  --WHERE IC2.Object_id = object_id('Person.Address')--Comment for all tables

                          GROUP BY

                                 IC2.object_id,
                                 IC2.index_id
                      ) tmp3
            )tmp4
            ON  I.object_id = tmp4.object_id
            AND I.Index_id = tmp4.index_id
       JOIN sys.stats ST
            ON ST.object_id = I.object_id
            AND ST.stats_id = I.index_id
       JOIN sys.data_spaces DS
            ON I.data_space_id = DS.data_space_id
       JOIN sys.filegroups FG
            ON I.data_space_id = FG.data_space_id
       LEFT JOIN(
                SELECT*
                FROM   (
                           SELECT IC2.object_id,
                                  IC2.index_id,
                                  STUFF(
                                      (
                                          SELECT ' , ' + C.name
                                          FROM sys.index_columns IC1
                                                 JOIN sys.columns C
                                                      ON C.object_id = IC1.object_id
                                                      AND C.column_id = IC1.column_id
                                                      AND IC1.is_included_column =
                                                          1
                                          WHERE IC1.object_id = IC2.object_id
                                                 AND IC1.index_id = IC2.index_id
                                          GROUP BY
                                                 IC1.object_id,
                                                 C.name,
                                                 index_id
                                                 FOR XML PATH('')
                                      ),
                                      1,
                                      2,
                                      ''
                                  ) IncludedColumns
                           FROM   sys.index_columns IC2
                                  --WHERE IC2.Object_id = object_id('Person.Address')--Comment for all tables

                          GROUP BY

                                 IC2.object_id,
                                 IC2.index_id
                      ) tmp1
               WHERE  IncludedColumns IS NOT NULL
            ) tmp2
            ON  tmp2.object_id = I.object_id
            AND tmp2.index_id = I.index_id
WHERE I.is_primary_key = 0
       AND I.is_unique_constraint = 0
           AND I.Object_id = object_id(@tableName)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tableName", item.Name);
                        dtable = new DataTable();
                        da.Fill(dtable);
                        // Uses the same JSON mapping as above; here each Name holds a whole
                        // statement, which is copied as a line of its own.
                        List<TABLES> obj4 = JsonConvert.DeserializeObject<List<TABLES>>(TeldaRia.Tools.tojson(dtable));
                        foreach (TABLES item2 in obj4)
                        {
                            sbCreate.AppendLine(item2.Name);
                        }
                    }
                    // The memos are filled only after every table has been read.
                    memoAktarim.Text = sbAktarim.ToString();
                    memoDrop.Text = sbDrop.ToString();
                    memoCreate.Text = sbCreate.ToString();
                    BririLix.SharedForms.Loading.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown as the full exception text.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
