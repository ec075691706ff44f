/*
 * Checks the SQL that the generated table classes build for insert, update and delete. Each call
 * runs on a command that has no connection, and the test then reads back the command's text and
 * parameters. Every call therefore reports failure, which the tests assert before inspecting what
 * was built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DalleDex.ADO;
using DalleDex.Logs;
using DalleDex.SystemTables;
using Xunit;

namespace Reel.Tests
{
    // No database here: the statement is built on the command before it runs, and running it
    // without a connection fails, so the command shows what would have been sent.
    public class GenerateTablesTests
    {
        [Fact]
        public void Insert_leaves_the_identity_key_out_and_sends_nulls_as_DBNull()
        {
            var cmd = new SqlCommand();
            // Only some properties are set; the unset ones still become parameters, as the DBNull
            // check on @LastModifiedBy shows.
            var b = new Brands(cmd, false) { CreatedBy = 7, IsActive = true, Code = "M1", Name = "Marka" };
            var r = b.Insert(cmd);

            Assert.False(r.Basarili);
            // The identity column Id is left out of the column list, and the new key is read back
            // in the same batch through SCOPE_IDENTITY cast to bigint.
            Assert.Equal("INSERT INTO [Brands] ([CreatedBy], [CreatedDate], [LastModifiedBy], [LastModifiedDate], [DeletedBy], [DeletedDate], [IsActive], [Code], [Name]) "
                + "VALUES (@CreatedBy, @CreatedDate, @LastModifiedBy, @LastModifiedDate, @DeletedBy, @DeletedDate, @IsActive, @Code, @Name); SELECT CAST(SCOPE_IDENTITY() AS bigint)", cmd.CommandText);
            Assert.DoesNotContain(cmd.Parameters.Cast<SqlParameter>(), p => p.ParameterName == "@Id");
            Assert.Equal(DBNull.Value, cmd.Parameters["@LastModifiedBy"].Value);
            // Code is sent as a typed NVarChar parameter of size 128.
            Assert.Equal(SqlDbType.NVarChar, cmd.Parameters["@Code"].SqlDbType);
            Assert.Equal(128, cmd.Parameters["@Code"].Size);
            Assert.Equal("M1", cmd.Parameters["@Code"].Value);
        }

        [Fact]
        public void Update_sets_every_column_but_the_key_and_finds_the_row_by_key()
        {
            var cmd = new SqlCommand();
            // Only Id and Name are set, yet every non-key column appears in SET, so an update
            // writes the unset properties too.
            var b = new Brands(cmd, false) { Id = 42, Name = "Yeni" };
            var r = b.Update(cmd);

            Assert.False(r.Basarili);
            Assert.Equal("UPDATE [Brands] SET [CreatedBy]=@CreatedBy, [CreatedDate]=@CreatedDate, [LastModifiedBy]=@LastModifiedBy, [LastModifiedDate]=@LastModifiedDate, "
                + "[DeletedBy]=@DeletedBy, [DeletedDate]=@DeletedDate, [IsActive]=@IsActive, [Code]=@Code, [Name]=@Name WHERE [Id]=@Id", cmd.CommandText);
            Assert.Equal(42, cmd.Parameters["@Id"].Value);
        }

        [Fact]
        public void Delete_takes_a_guid_key_given_as_text()
        {
            var cmd = new SqlCommand();
            var m = new REEL_MENULER(cmd);
            var g = Guid.NewGuid();

            // The key arrives as text and is bound as a Guid, as the parameter's value shows; the
            // failed run returns false and leaves its message in hatamesaji.
            Assert.False(m.Delete(cmd, g.ToString()));
            Assert.Equal("DELETE FROM [REEL_MENULER] WHERE [menu_guid]=@menu_guid", cmd.CommandText);
            Assert.Equal(g, cmd.Parameters["@menu_guid"].Value);
            Assert.False(string.IsNullOrEmpty(m.hatamesaji));
        }

        [Fact]
        public void A_dollar_key_is_written_as_given()
        {
            var cmd = new SqlCommand();
            // Here the caller sets the key: Id is in the column list and no identity read follows.
            new Projects_Log(cmd, false) { Id = 9 }.Insert(cmd);

            Assert.StartsWith("INSERT INTO [Projects_Log] ([Id], ", cmd.CommandText);
            Assert.DoesNotContain("SCOPE_IDENTITY", cmd.CommandText);
            Assert.Equal(9, cmd.Parameters["@Id"].Value);
        }

        [Fact]
        public void A_table_without_key_is_neither_updated_nor_deleted()
        {
            var cmd = new SqlCommand();
            var t = new TMSDespatchDocumentDetails_Log(cmd, false);

            // With no key column, Update and Delete both refuse, each with a message mentioning
            // "anahtar"; that message check tells this refusal apart from the missing connection.
            var r = t.Update(cmd);
            Assert.False(r.Basarili);
            Assert.Contains("anahtar", r.Sonuc);
            Assert.False(t.Delete(cmd, 1));
            Assert.Contains("anahtar", t.hatamesaji);
        }
    }
}
