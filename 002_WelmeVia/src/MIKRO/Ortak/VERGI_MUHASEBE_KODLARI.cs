/*
 * Holds one row of the VERGI_MUHASEBE_KODLARI table as a flat set of public properties, and hands
 * each database operation to a version-specific class chosen by an ErpVersions value. Insert and
 * Update take the version from the Oturum session, while Delete and the three ReadData overloads
 * take it as an argument. Writes copy every same-named property from this object into a new V14,
 * V15, V16 or V17 object by reflection, then call that object's method with the SqlCommand. Reads
 * call the version object first and copy its properties back here on success. Exceptions inside an
 * operation become a failed DefaultReturn.
 */
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Serves as the version-neutral shape of the record: every public property here is matched by
    /// name against the properties of the version class in use, in both copy directions. Each
    /// property a version class declares must exist here under the same name. Otherwise GetProperty
    /// returns null, the copy throws, and the operation reports failure through its catch block. A
    /// property that exists here but not in the version class is skipped. It is neither sent on
    /// writes nor filled on reads, so after a read it keeps its Temizle default.
    /// </summary>
    public class VERGI_MUHASEBE_KODLARI
    {
        /// <summary>
        /// vmk_Guid
        /// </summary>		
        private Guid vmk_GuidField;
        /// <summary>
        /// Temizle sets this to Guid.Empty through its Guid branch; no code in this class generates
        /// another value before the copy to the version object, so an insert carries whatever the
        /// caller assigned.
        /// </summary>
        public Guid vmk_Guid
        {
            get { return vmk_GuidField; }
            set { vmk_GuidField = value; }

        }
        /// <summary>
        /// vmk_DBCno
        /// </summary>		
        private int vmk_DBCnoField;
        /// <summary>
        /// Plain int, reset to 0 by the numeric branch of Temizle. Like every property here, it
        /// reaches the database only through the same-named property of the version class,
        /// converted with Convert.ChangeType to that class's declared type.
        /// </summary>
        public int vmk_DBCno
        {
            get { return vmk_DBCnoField; }
            set { vmk_DBCnoField = value; }

        }
        /// <summary>
        /// vmk_SpecRECno
        /// </summary>		
        private int vmk_SpecRECnoField;
        /// <summary>
        /// Reset to 0 as well. Because the reflective copy matches by name, renaming this or any
        /// other property makes GetProperty return null for the name the version class still uses,
        /// so the copy throws and the whole operation fails.
        /// </summary>
        public int vmk_SpecRECno
        {
            get { return vmk_SpecRECnoField; }
            set { vmk_SpecRECnoField = value; }

        }
        /// <summary>
        /// vmk_iptal
        /// </summary>		
        private bool vmk_iptalField;
        /// <summary>
        /// Bool properties such as this one are reset to false by Temizle, whose Boolean branch
        /// compares against both Boolean and bool; both names denote the same type, so either
        /// comparison selects the branch.
        /// </summary>
        public bool vmk_iptal
        {
            get { return vmk_iptalField; }
            set { vmk_iptalField = value; }

        }
        /// <summary>
        /// vmk_fileid
        /// </summary>		
        private int vmk_fileidField;
        /// <summary>
        /// Int reset to 0, so a freshly constructed object carries 0 here until the caller assigns
        /// a value or a ReadData call copies one in.
        /// </summary>
        public int vmk_fileid
        {
            get { return vmk_fileidField; }
            set { vmk_fileidField = value; }

        }
        /// <summary>
        /// vmk_hidden
        /// </summary>		
        private bool vmk_hiddenField;
        /// <summary>
        /// Bool reset to false. On a read the value is passed through Convert.ChangeType with the
        /// version class's property type, so a bool there arrives here unchanged.
        /// </summary>
        public bool vmk_hidden
        {
            get { return vmk_hiddenField; }
            set { vmk_hiddenField = value; }

        }
        /// <summary>
        /// vmk_kilitli
        /// </summary>		
        private bool vmk_kilitliField;
        /// <summary>
        /// Another bool defaulting to false; nothing in this class reads it or makes any operation
        /// depend on it, it is only reset and copied.
        /// </summary>
        public bool vmk_kilitli
        {
            get { return vmk_kilitliField; }
            set { vmk_kilitliField = value; }

        }
        /// <summary>
        /// vmk_degisti
        /// </summary>		
        private bool vmk_degistiField;
        /// <summary>
        /// Bool reset to false; Update copies it as the caller left it, since the class never sets
        /// it on its own.
        /// </summary>
        public bool vmk_degisti
        {
            get { return vmk_degistiField; }
            set { vmk_degistiField = value; }

        }
        /// <summary>
        /// vmk_checksum
        /// </summary>		
        private int vmk_checksumField;
        /// <summary>
        /// An int that this class neither computes nor checks; it is reset to 0 and copied as-is in
        /// whichever direction the operation runs.
        /// </summary>
        public int vmk_checksum
        {
            get { return vmk_checksumField; }
            set { vmk_checksumField = value; }

        }
        /// <summary>
        /// vmk_create_user
        /// </summary>		
        private int vmk_create_userField;
        /// <summary>
        /// Int reset to 0; no code in this class fills it automatically on insert, so a new record
        /// carries whatever the caller assigned.
        /// </summary>
        public int vmk_create_user
        {
            get { return vmk_create_userField; }
            set { vmk_create_userField = value; }

        }
        /// <summary>
        /// vmk_create_date
        /// </summary>		
        private DateTime vmk_create_dateField;
        /// <summary>
        /// DateTime properties are reset by Temizle to whatever Tools.bostarih returns for
        /// DateTime.Now, not to DateTime.MinValue, so a new object holds that value here until it
        /// is set or read.
        /// </summary>
        public DateTime vmk_create_date
        {
            get { return vmk_create_dateField; }
            set { vmk_create_dateField = value; }

        }
        /// <summary>
        /// vmk_lastup_user
        /// </summary>		
        private int vmk_lastup_userField;
        /// <summary>
        /// Int reset to 0 and copied by name like the other user fields.
        /// </summary>
        public int vmk_lastup_user
        {
            get { return vmk_lastup_userField; }
            set { vmk_lastup_userField = value; }

        }
        /// <summary>
        /// vmk_lastup_date
        /// </summary>		
        private DateTime vmk_lastup_dateField;
        /// <summary>
        /// Second DateTime property; it gets the same Tools.bostarih default as vmk_create_date and
        /// is not refreshed by Update, which sends whatever value the caller left here.
        /// </summary>
        public DateTime vmk_lastup_date
        {
            get { return vmk_lastup_dateField; }
            set { vmk_lastup_dateField = value; }

        }
        /// <summary>
        /// vmk_special1
        /// </summary>		
        private string vmk_special1Field;
        /// <summary>
        /// String properties start as the empty string, not null, because Temizle passes "" through
        /// Convert.ChangeType for each of them. A caller may still assign null; the write copy then
        /// passes null on, since Convert.ChangeType returns null for a null value and a reference
        /// target type.
        /// </summary>
        public string vmk_special1
        {
            get { return vmk_special1Field; }
            set { vmk_special1Field = value; }

        }
        /// <summary>
        /// vmk_special2
        /// </summary>		
        private string vmk_special2Field;
        public string vmk_special2
        {
            get { return vmk_special2Field; }
            set { vmk_special2Field = value; }

        }
        /// <summary>
        /// vmk_special3
        /// </summary>		
        private string vmk_special3Field;
        public string vmk_special3
        {
            get { return vmk_special3Field; }
            set { vmk_special3Field = value; }

        }
        /// <summary>
        /// vmk_MainProgramNo
        /// </summary>		
        private int vmk_MainProgramNoField;
        /// <summary>
        /// Int, unlike the neighbouring string properties; it gets 0 from Temizle and must keep the
        /// same type as the version class's property for reads to assign it.
        /// </summary>
        public int vmk_MainProgramNo
        {
            get { return vmk_MainProgramNoField; }
            set { vmk_MainProgramNoField = value; }

        }
        /// <summary>
        /// vmk_VersionNo
        /// </summary>		
        private string vmk_VersionNoField;
        /// <summary>
        /// Stored as a string, unlike vmk_MainProgramNo above, which is an int; each copy converts
        /// only to the version class's declared type, so the declared types here and there must
        /// keep matching.
        /// </summary>
        public string vmk_VersionNo
        {
            get { return vmk_VersionNoField; }
            set { vmk_VersionNoField = value; }

        }
        /// <summary>
        /// vmk_MenuNo
        /// </summary>		
        private string vmk_MenuNoField;
        public string vmk_MenuNo
        {
            get { return vmk_MenuNoField; }
            set { vmk_MenuNoField = value; }

        }
        /// <summary>
        /// vmk_MikroSpecial1
        /// </summary>		
        private string vmk_MikroSpecial1Field;
        /// <summary>
        /// The MikroSpecial strings default to "" like vmk_special1 to vmk_special3 and are copied
        /// independently of them.
        /// </summary>
        public string vmk_MikroSpecial1
        {
            get { return vmk_MikroSpecial1Field; }
            set { vmk_MikroSpecial1Field = value; }

        }
        /// <summary>
        /// vmk_MikroSpecial2
        /// </summary>		
        private string vmk_MikroSpecial2Field;
        public string vmk_MikroSpecial2
        {
            get { return vmk_MikroSpecial2Field; }
            set { vmk_MikroSpecial2Field = value; }

        }
        /// <summary>
        /// vmk_MikroSpecial3
        /// </summary>		
        private string vmk_MikroSpecial3Field;
        public string vmk_MikroSpecial3
        {
            get { return vmk_MikroSpecial3Field; }
            set { vmk_MikroSpecial3Field = value; }

        }
        /// <summary>
        /// vmk_ExternalProgramType
        /// </summary>		
        private byte vmk_ExternalProgramTypeField;
        /// <summary>
        /// The one byte property. Temizle's numeric branch lists byte, so Convert.ChangeType(0,
        /// typeof(byte)) sets it to 0. If a version class declared this name as int, the write copy
        /// would convert, e.g. byte 3 to int 3, but the read copy would try to assign the resulting
        /// int to this byte property and throw.
        /// </summary>
        public byte vmk_ExternalProgramType
        {
            get { return vmk_ExternalProgramTypeField; }
            set { vmk_ExternalProgramTypeField = value; }

        }
        /// <summary>
        /// vmk_ExternalProgramId
        /// </summary>		
        private string vmk_ExternalProgramIdField;
        /// <summary>
        /// String reset to "" and copied by name; vmk_ExternalProgramType is handled separately and
        /// nothing here ties the two together.
        /// </summary>
        public string vmk_ExternalProgramId
        {
            get { return vmk_ExternalProgramIdField; }
            set { vmk_ExternalProgramIdField = value; }

        }
        /// <summary>
        /// vmk_Hash
        /// </summary>		
        private int vmk_HashField;
        /// <summary>
        /// Int reset to 0 and copied like any other int; this class computes no value for it.
        /// </summary>
        public int vmk_Hash
        {
            get { return vmk_HashField; }
            set { vmk_HashField = value; }

        }
        /// <summary>
        /// vmk_firmano
        /// </summary>		
        private int vmk_firmanoField;
        /// <summary>
        /// The int properties from here to vmk_kayitID are reset to 0, so a record built by Temizle
        /// alone carries 0 in each of them.
        /// </summary>
        public int vmk_firmano
        {
            get { return vmk_firmanoField; }
            set { vmk_firmanoField = value; }

        }
        /// <summary>
        /// vmk_maliyil
        /// </summary>		
        private int vmk_maliyilField;
        public int vmk_maliyil
        {
            get { return vmk_maliyilField; }
            set { vmk_maliyilField = value; }

        }
        /// <summary>
        /// vmk_kayitID
        /// </summary>		
        private int vmk_kayitIDField;
        /// <summary>
        /// Int reset to 0; it is distinct from vmk_RECno and vmk_SpecRECno and no method here
        /// derives one from another.
        /// </summary>
        public int vmk_kayitID
        {
            get { return vmk_kayitIDField; }
            set { vmk_kayitIDField = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu
        /// </summary>		
        private string vmk_hesaplanankdvmuhkoduField;
        /// <summary>
        /// From here the record is mostly strings. Each starts as "" after Temizle and is copied by
        /// name, so its exact spelling, including letter case, has to match the version class,
        /// because Type.GetProperty with a name alone is case-sensitive.
        /// </summary>
        public string vmk_hesaplanankdvmuhkodu
        {
            get { return vmk_hesaplanankdvmuhkoduField; }
            set { vmk_hesaplanankdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_indirilenkdvmuhkodu
        /// </summary>		
        private string vmk_indirilenkdvmuhkoduField;
        public string vmk_indirilenkdvmuhkodu
        {
            get { return vmk_indirilenkdvmuhkoduField; }
            set { vmk_indirilenkdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu
        /// </summary>		
        private string vmk_satisiadekdvmuhkoduField;
        public string vmk_satisiadekdvmuhkodu
        {
            get { return vmk_satisiadekdvmuhkoduField; }
            set { vmk_satisiadekdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu
        /// </summary>		
        private string vmk_alisiadekdvmuhkoduField;
        public string vmk_alisiadekdvmuhkodu
        {
            get { return vmk_alisiadekdvmuhkoduField; }
            set { vmk_alisiadekdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_indirilenkdvtevmuhkodu
        /// </summary>		
        private string vmk_indirilenkdvtevmuhkoduField;
        public string vmk_indirilenkdvtevmuhkodu
        {
            get { return vmk_indirilenkdvtevmuhkoduField; }
            set { vmk_indirilenkdvtevmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_odenecekkdvmuhkodu
        /// </summary>		
        private string vmk_odenecekkdvmuhkoduField;
        public string vmk_odenecekkdvmuhkodu
        {
            get { return vmk_odenecekkdvmuhkoduField; }
            set { vmk_odenecekkdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_ilaveedilecekkdvmuhkodu
        /// </summary>		
        private string vmk_ilaveedilecekkdvmuhkoduField;
        public string vmk_ilaveedilecekkdvmuhkodu
        {
            get { return vmk_ilaveedilecekkdvmuhkoduField; }
            set { vmk_ilaveedilecekkdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_ihrackarskdvmuhkodu
        /// </summary>		
        private string vmk_ihrackarskdvmuhkoduField;
        public string vmk_ihrackarskdvmuhkodu
        {
            get { return vmk_ihrackarskdvmuhkoduField; }
            set { vmk_ihrackarskdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_ihrackarsislemturu
        /// </summary>		
        private string vmk_ihrackarsislemturuField;
        /// <summary>
        /// A string despite the islemturu ending; it takes the "" default, and no numeric parsing
        /// happens in any copy unless the version class declares a numeric type.
        /// </summary>
        public string vmk_ihrackarsislemturu
        {
            get { return vmk_ihrackarsislemturuField; }
            set { vmk_ihrackarsislemturuField = value; }

        }
        /// <summary>
        /// vmk_kkeg_muhkodu
        /// </summary>		
        private string vmk_kkeg_muhkoduField;
        public string vmk_kkeg_muhkodu
        {
            get { return vmk_kkeg_muhkoduField; }
            set { vmk_kkeg_muhkoduField = value; }

        }
        /// <summary>
        /// vmk_OTVdenindirilenkdvmuhkodu
        /// </summary>		
        private string vmk_OTVdenindirilenkdvmuhkoduField;
        /// <summary>
        /// Mixed-case name (OTV inside lower-case text); the case-sensitive lookup means the
        /// version classes must spell it with the same capitals.
        /// </summary>
        public string vmk_OTVdenindirilenkdvmuhkodu
        {
            get { return vmk_OTVdenindirilenkdvmuhkoduField; }
            set { vmk_OTVdenindirilenkdvmuhkoduField = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev31
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev31Field;
        /// <summary>
        /// Starts a family of string properties that share one stem and differ by suffix: tev31,
        /// tev91, tev21, tev32, tev61, tev45, tevtam, tev102, tev105 and tev107. The same suffix
        /// set recurs in later families. A suffix added here but not to a version class is skipped
        /// in copies, while one added to a version class but not here makes its copy throw.
        /// </summary>
        public string vmk_satisiadekdvmuhkodu_tev31
        {
            get { return vmk_satisiadekdvmuhkodu_tev31Field; }
            set { vmk_satisiadekdvmuhkodu_tev31Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev91
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev91Field;
        public string vmk_satisiadekdvmuhkodu_tev91
        {
            get { return vmk_satisiadekdvmuhkodu_tev91Field; }
            set { vmk_satisiadekdvmuhkodu_tev91Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev21
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev21Field;
        public string vmk_satisiadekdvmuhkodu_tev21
        {
            get { return vmk_satisiadekdvmuhkodu_tev21Field; }
            set { vmk_satisiadekdvmuhkodu_tev21Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev32
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev32Field;
        public string vmk_satisiadekdvmuhkodu_tev32
        {
            get { return vmk_satisiadekdvmuhkodu_tev32Field; }
            set { vmk_satisiadekdvmuhkodu_tev32Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev61
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev61Field;
        public string vmk_satisiadekdvmuhkodu_tev61
        {
            get { return vmk_satisiadekdvmuhkodu_tev61Field; }
            set { vmk_satisiadekdvmuhkodu_tev61Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev45
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev45Field;
        public string vmk_satisiadekdvmuhkodu_tev45
        {
            get { return vmk_satisiadekdvmuhkodu_tev45Field; }
            set { vmk_satisiadekdvmuhkodu_tev45Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tevtam
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tevtamField;
        /// <summary>
        /// The tevtam member of the family; like the numeric suffixes it is a plain string
        /// defaulting to "".
        /// </summary>
        public string vmk_satisiadekdvmuhkodu_tevtam
        {
            get { return vmk_satisiadekdvmuhkodu_tevtamField; }
            set { vmk_satisiadekdvmuhkodu_tevtamField = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev102
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev102Field;
        public string vmk_satisiadekdvmuhkodu_tev102
        {
            get { return vmk_satisiadekdvmuhkodu_tev102Field; }
            set { vmk_satisiadekdvmuhkodu_tev102Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev105
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev105Field;
        public string vmk_satisiadekdvmuhkodu_tev105
        {
            get { return vmk_satisiadekdvmuhkodu_tev105Field; }
            set { vmk_satisiadekdvmuhkodu_tev105Field = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_tev107
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_tev107Field;
        public string vmk_satisiadekdvmuhkodu_tev107
        {
            get { return vmk_satisiadekdvmuhkodu_tev107Field; }
            set { vmk_satisiadekdvmuhkodu_tev107Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev31
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev31Field;
        /// <summary>
        /// Mirror of the previous family with the alisiade stem and the same ten suffixes; each
        /// member starts as "" and is copied only if the version class in use declares the same
        /// name.
        /// </summary>
        public string vmk_alisiadekdvmuhkodu_tev31
        {
            get { return vmk_alisiadekdvmuhkodu_tev31Field; }
            set { vmk_alisiadekdvmuhkodu_tev31Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev91
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev91Field;
        public string vmk_alisiadekdvmuhkodu_tev91
        {
            get { return vmk_alisiadekdvmuhkodu_tev91Field; }
            set { vmk_alisiadekdvmuhkodu_tev91Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev21
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev21Field;
        public string vmk_alisiadekdvmuhkodu_tev21
        {
            get { return vmk_alisiadekdvmuhkodu_tev21Field; }
            set { vmk_alisiadekdvmuhkodu_tev21Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev32
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev32Field;
        public string vmk_alisiadekdvmuhkodu_tev32
        {
            get { return vmk_alisiadekdvmuhkodu_tev32Field; }
            set { vmk_alisiadekdvmuhkodu_tev32Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev61
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev61Field;
        public string vmk_alisiadekdvmuhkodu_tev61
        {
            get { return vmk_alisiadekdvmuhkodu_tev61Field; }
            set { vmk_alisiadekdvmuhkodu_tev61Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev45
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev45Field;
        public string vmk_alisiadekdvmuhkodu_tev45
        {
            get { return vmk_alisiadekdvmuhkodu_tev45Field; }
            set { vmk_alisiadekdvmuhkodu_tev45Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tevtam
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tevtamField;
        public string vmk_alisiadekdvmuhkodu_tevtam
        {
            get { return vmk_alisiadekdvmuhkodu_tevtamField; }
            set { vmk_alisiadekdvmuhkodu_tevtamField = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev102
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev102Field;
        public string vmk_alisiadekdvmuhkodu_tev102
        {
            get { return vmk_alisiadekdvmuhkodu_tev102Field; }
            set { vmk_alisiadekdvmuhkodu_tev102Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev105
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev105Field;
        public string vmk_alisiadekdvmuhkodu_tev105
        {
            get { return vmk_alisiadekdvmuhkodu_tev105Field; }
            set { vmk_alisiadekdvmuhkodu_tev105Field = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_tev107
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_tev107Field;
        public string vmk_alisiadekdvmuhkodu_tev107
        {
            get { return vmk_alisiadekdvmuhkodu_tev107Field; }
            set { vmk_alisiadekdvmuhkodu_tev107Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_gecis
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_gecisField;
        /// <summary>
        /// The _gecis properties form a small group of strings reset to ""; they are independent of
        /// the tev families and copied the same way.
        /// </summary>
        public string vmk_hesaplanankdvmuhkodu_gecis
        {
            get { return vmk_hesaplanankdvmuhkodu_gecisField; }
            set { vmk_hesaplanankdvmuhkodu_gecisField = value; }

        }
        /// <summary>
        /// vmk_indirilenkdvmuhkodu_gecis
        /// </summary>		
        private string vmk_indirilenkdvmuhkodu_gecisField;
        public string vmk_indirilenkdvmuhkodu_gecis
        {
            get { return vmk_indirilenkdvmuhkodu_gecisField; }
            set { vmk_indirilenkdvmuhkodu_gecisField = value; }

        }
        /// <summary>
        /// vmk_satisiadekdvmuhkodu_gecis
        /// </summary>		
        private string vmk_satisiadekdvmuhkodu_gecisField;
        public string vmk_satisiadekdvmuhkodu_gecis
        {
            get { return vmk_satisiadekdvmuhkodu_gecisField; }
            set { vmk_satisiadekdvmuhkodu_gecisField = value; }

        }
        /// <summary>
        /// vmk_alisiadekdvmuhkodu_gecis
        /// </summary>		
        private string vmk_alisiadekdvmuhkodu_gecisField;
        public string vmk_alisiadekdvmuhkodu_gecis
        {
            get { return vmk_alisiadekdvmuhkodu_gecisField; }
            set { vmk_alisiadekdvmuhkodu_gecisField = value; }

        }
        /// <summary>
        /// vmk_mevzuat_donustu_fl
        /// </summary>		
        private bool vmk_mevzuat_donustu_flField;
        /// <summary>
        /// A bool among strings: Temizle handles it in the Boolean branch, giving false, and it
        /// follows the same name-matched copy as the rest.
        /// </summary>
        public bool vmk_mevzuat_donustu_fl
        {
            get { return vmk_mevzuat_donustu_flField; }
            set { vmk_mevzuat_donustu_flField = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut31
        /// </summary>		
        private string vmk_satistevmuhkodut31Field;
        /// <summary>
        /// Here each suffix gets a base property plus _1 to _4 variants, so one suffix such as t31
        /// spans five properties. Temizle reaches each of them because it walks all public
        /// properties of the runtime type, so no list needs updating when a variant is added.
        /// </summary>
        public string vmk_satistevmuhkodut31
        {
            get { return vmk_satistevmuhkodut31Field; }
            set { vmk_satistevmuhkodut31Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut31_1
        /// </summary>		
        private string vmk_satistevmuhkodut31_1Field;
        public string vmk_satistevmuhkodut31_1
        {
            get { return vmk_satistevmuhkodut31_1Field; }
            set { vmk_satistevmuhkodut31_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut31_2
        /// </summary>		
        private string vmk_satistevmuhkodut31_2Field;
        public string vmk_satistevmuhkodut31_2
        {
            get { return vmk_satistevmuhkodut31_2Field; }
            set { vmk_satistevmuhkodut31_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut31_3
        /// </summary>		
        private string vmk_satistevmuhkodut31_3Field;
        public string vmk_satistevmuhkodut31_3
        {
            get { return vmk_satistevmuhkodut31_3Field; }
            set { vmk_satistevmuhkodut31_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut31_4
        /// </summary>		
        private string vmk_satistevmuhkodut31_4Field;
        public string vmk_satistevmuhkodut31_4
        {
            get { return vmk_satistevmuhkodut31_4Field; }
            set { vmk_satistevmuhkodut31_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut91
        /// </summary>		
        private string vmk_satistevmuhkodut91Field;
        public string vmk_satistevmuhkodut91
        {
            get { return vmk_satistevmuhkodut91Field; }
            set { vmk_satistevmuhkodut91Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut91_1
        /// </summary>		
        private string vmk_satistevmuhkodut91_1Field;
        public string vmk_satistevmuhkodut91_1
        {
            get { return vmk_satistevmuhkodut91_1Field; }
            set { vmk_satistevmuhkodut91_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut91_2
        /// </summary>		
        private string vmk_satistevmuhkodut91_2Field;
        public string vmk_satistevmuhkodut91_2
        {
            get { return vmk_satistevmuhkodut91_2Field; }
            set { vmk_satistevmuhkodut91_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut91_3
        /// </summary>		
        private string vmk_satistevmuhkodut91_3Field;
        public string vmk_satistevmuhkodut91_3
        {
            get { return vmk_satistevmuhkodut91_3Field; }
            set { vmk_satistevmuhkodut91_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut91_4
        /// </summary>		
        private string vmk_satistevmuhkodut91_4Field;
        public string vmk_satistevmuhkodut91_4
        {
            get { return vmk_satistevmuhkodut91_4Field; }
            set { vmk_satistevmuhkodut91_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut21
        /// </summary>		
        private string vmk_satistevmuhkodut21Field;
        public string vmk_satistevmuhkodut21
        {
            get { return vmk_satistevmuhkodut21Field; }
            set { vmk_satistevmuhkodut21Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut21_1
        /// </summary>		
        private string vmk_satistevmuhkodut21_1Field;
        public string vmk_satistevmuhkodut21_1
        {
            get { return vmk_satistevmuhkodut21_1Field; }
            set { vmk_satistevmuhkodut21_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut21_2
        /// </summary>		
        private string vmk_satistevmuhkodut21_2Field;
        public string vmk_satistevmuhkodut21_2
        {
            get { return vmk_satistevmuhkodut21_2Field; }
            set { vmk_satistevmuhkodut21_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut21_3
        /// </summary>		
        private string vmk_satistevmuhkodut21_3Field;
        public string vmk_satistevmuhkodut21_3
        {
            get { return vmk_satistevmuhkodut21_3Field; }
            set { vmk_satistevmuhkodut21_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut21_4
        /// </summary>		
        private string vmk_satistevmuhkodut21_4Field;
        public string vmk_satistevmuhkodut21_4
        {
            get { return vmk_satistevmuhkodut21_4Field; }
            set { vmk_satistevmuhkodut21_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut32
        /// </summary>		
        private string vmk_satistevmuhkodut32Field;
        public string vmk_satistevmuhkodut32
        {
            get { return vmk_satistevmuhkodut32Field; }
            set { vmk_satistevmuhkodut32Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut32_1
        /// </summary>		
        private string vmk_satistevmuhkodut32_1Field;
        public string vmk_satistevmuhkodut32_1
        {
            get { return vmk_satistevmuhkodut32_1Field; }
            set { vmk_satistevmuhkodut32_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut32_2
        /// </summary>		
        private string vmk_satistevmuhkodut32_2Field;
        public string vmk_satistevmuhkodut32_2
        {
            get { return vmk_satistevmuhkodut32_2Field; }
            set { vmk_satistevmuhkodut32_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut32_3
        /// </summary>		
        private string vmk_satistevmuhkodut32_3Field;
        public string vmk_satistevmuhkodut32_3
        {
            get { return vmk_satistevmuhkodut32_3Field; }
            set { vmk_satistevmuhkodut32_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut32_4
        /// </summary>		
        private string vmk_satistevmuhkodut32_4Field;
        public string vmk_satistevmuhkodut32_4
        {
            get { return vmk_satistevmuhkodut32_4Field; }
            set { vmk_satistevmuhkodut32_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut61
        /// </summary>		
        private string vmk_satistevmuhkodut61Field;
        public string vmk_satistevmuhkodut61
        {
            get { return vmk_satistevmuhkodut61Field; }
            set { vmk_satistevmuhkodut61Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut61_1
        /// </summary>		
        private string vmk_satistevmuhkodut61_1Field;
        public string vmk_satistevmuhkodut61_1
        {
            get { return vmk_satistevmuhkodut61_1Field; }
            set { vmk_satistevmuhkodut61_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut61_2
        /// </summary>		
        private string vmk_satistevmuhkodut61_2Field;
        public string vmk_satistevmuhkodut61_2
        {
            get { return vmk_satistevmuhkodut61_2Field; }
            set { vmk_satistevmuhkodut61_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut61_3
        /// </summary>		
        private string vmk_satistevmuhkodut61_3Field;
        public string vmk_satistevmuhkodut61_3
        {
            get { return vmk_satistevmuhkodut61_3Field; }
            set { vmk_satistevmuhkodut61_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut61_4
        /// </summary>		
        private string vmk_satistevmuhkodut61_4Field;
        public string vmk_satistevmuhkodut61_4
        {
            get { return vmk_satistevmuhkodut61_4Field; }
            set { vmk_satistevmuhkodut61_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut45
        /// </summary>		
        private string vmk_satistevmuhkodut45Field;
        public string vmk_satistevmuhkodut45
        {
            get { return vmk_satistevmuhkodut45Field; }
            set { vmk_satistevmuhkodut45Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut45_1
        /// </summary>		
        private string vmk_satistevmuhkodut45_1Field;
        public string vmk_satistevmuhkodut45_1
        {
            get { return vmk_satistevmuhkodut45_1Field; }
            set { vmk_satistevmuhkodut45_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut45_2
        /// </summary>		
        private string vmk_satistevmuhkodut45_2Field;
        public string vmk_satistevmuhkodut45_2
        {
            get { return vmk_satistevmuhkodut45_2Field; }
            set { vmk_satistevmuhkodut45_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut45_3
        /// </summary>		
        private string vmk_satistevmuhkodut45_3Field;
        public string vmk_satistevmuhkodut45_3
        {
            get { return vmk_satistevmuhkodut45_3Field; }
            set { vmk_satistevmuhkodut45_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut45_4
        /// </summary>		
        private string vmk_satistevmuhkodut45_4Field;
        public string vmk_satistevmuhkodut45_4
        {
            get { return vmk_satistevmuhkodut45_4Field; }
            set { vmk_satistevmuhkodut45_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodutam
        /// </summary>		
        private string vmk_satistevmuhkodutamField;
        /// <summary>
        /// The tam suffix is written without a leading t (vmk_satistevmuhkodutam), while the
        /// numeric suffixes carry one (vmk_satistevmuhkodut31); the version classes must use
        /// exactly this spelling for the copy to find them.
        /// </summary>
        public string vmk_satistevmuhkodutam
        {
            get { return vmk_satistevmuhkodutamField; }
            set { vmk_satistevmuhkodutamField = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodutam_1
        /// </summary>		
        private string vmk_satistevmuhkodutam_1Field;
        public string vmk_satistevmuhkodutam_1
        {
            get { return vmk_satistevmuhkodutam_1Field; }
            set { vmk_satistevmuhkodutam_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodutam_2
        /// </summary>		
        private string vmk_satistevmuhkodutam_2Field;
        public string vmk_satistevmuhkodutam_2
        {
            get { return vmk_satistevmuhkodutam_2Field; }
            set { vmk_satistevmuhkodutam_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodutam_3
        /// </summary>		
        private string vmk_satistevmuhkodutam_3Field;
        public string vmk_satistevmuhkodutam_3
        {
            get { return vmk_satistevmuhkodutam_3Field; }
            set { vmk_satistevmuhkodutam_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodutam_4
        /// </summary>		
        private string vmk_satistevmuhkodutam_4Field;
        public string vmk_satistevmuhkodutam_4
        {
            get { return vmk_satistevmuhkodutam_4Field; }
            set { vmk_satistevmuhkodutam_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut102
        /// </summary>		
        private string vmk_satistevmuhkodut102Field;
        public string vmk_satistevmuhkodut102
        {
            get { return vmk_satistevmuhkodut102Field; }
            set { vmk_satistevmuhkodut102Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut102_1
        /// </summary>		
        private string vmk_satistevmuhkodut102_1Field;
        public string vmk_satistevmuhkodut102_1
        {
            get { return vmk_satistevmuhkodut102_1Field; }
            set { vmk_satistevmuhkodut102_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut102_2
        /// </summary>		
        private string vmk_satistevmuhkodut102_2Field;
        public string vmk_satistevmuhkodut102_2
        {
            get { return vmk_satistevmuhkodut102_2Field; }
            set { vmk_satistevmuhkodut102_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut102_3
        /// </summary>		
        private string vmk_satistevmuhkodut102_3Field;
        public string vmk_satistevmuhkodut102_3
        {
            get { return vmk_satistevmuhkodut102_3Field; }
            set { vmk_satistevmuhkodut102_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut102_4
        /// </summary>		
        private string vmk_satistevmuhkodut102_4Field;
        public string vmk_satistevmuhkodut102_4
        {
            get { return vmk_satistevmuhkodut102_4Field; }
            set { vmk_satistevmuhkodut102_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut105
        /// </summary>		
        private string vmk_satistevmuhkodut105Field;
        public string vmk_satistevmuhkodut105
        {
            get { return vmk_satistevmuhkodut105Field; }
            set { vmk_satistevmuhkodut105Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut105_1
        /// </summary>		
        private string vmk_satistevmuhkodut105_1Field;
        public string vmk_satistevmuhkodut105_1
        {
            get { return vmk_satistevmuhkodut105_1Field; }
            set { vmk_satistevmuhkodut105_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut105_2
        /// </summary>		
        private string vmk_satistevmuhkodut105_2Field;
        public string vmk_satistevmuhkodut105_2
        {
            get { return vmk_satistevmuhkodut105_2Field; }
            set { vmk_satistevmuhkodut105_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut105_3
        /// </summary>		
        private string vmk_satistevmuhkodut105_3Field;
        public string vmk_satistevmuhkodut105_3
        {
            get { return vmk_satistevmuhkodut105_3Field; }
            set { vmk_satistevmuhkodut105_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut105_4
        /// </summary>		
        private string vmk_satistevmuhkodut105_4Field;
        public string vmk_satistevmuhkodut105_4
        {
            get { return vmk_satistevmuhkodut105_4Field; }
            set { vmk_satistevmuhkodut105_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut107
        /// </summary>		
        private string vmk_satistevmuhkodut107Field;
        public string vmk_satistevmuhkodut107
        {
            get { return vmk_satistevmuhkodut107Field; }
            set { vmk_satistevmuhkodut107Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut107_1
        /// </summary>		
        private string vmk_satistevmuhkodut107_1Field;
        public string vmk_satistevmuhkodut107_1
        {
            get { return vmk_satistevmuhkodut107_1Field; }
            set { vmk_satistevmuhkodut107_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut107_2
        /// </summary>		
        private string vmk_satistevmuhkodut107_2Field;
        public string vmk_satistevmuhkodut107_2
        {
            get { return vmk_satistevmuhkodut107_2Field; }
            set { vmk_satistevmuhkodut107_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut107_3
        /// </summary>		
        private string vmk_satistevmuhkodut107_3Field;
        public string vmk_satistevmuhkodut107_3
        {
            get { return vmk_satistevmuhkodut107_3Field; }
            set { vmk_satistevmuhkodut107_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevmuhkodut107_4
        /// </summary>		
        private string vmk_satistevmuhkodut107_4Field;
        public string vmk_satistevmuhkodut107_4
        {
            get { return vmk_satistevmuhkodut107_4Field; }
            set { vmk_satistevmuhkodut107_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut31
        /// </summary>		
        private string vmk_alistevmuhkodut31Field;
        /// <summary>
        /// Same five-per-suffix layout as the satistevmuhkodut family, with the alis stem.
        /// Declaration order matters to no method here: GetProperties returns properties in no
        /// guaranteed order, and each is copied or reset on its own.
        /// </summary>
        public string vmk_alistevmuhkodut31
        {
            get { return vmk_alistevmuhkodut31Field; }
            set { vmk_alistevmuhkodut31Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut31_1
        /// </summary>		
        private string vmk_alistevmuhkodut31_1Field;
        public string vmk_alistevmuhkodut31_1
        {
            get { return vmk_alistevmuhkodut31_1Field; }
            set { vmk_alistevmuhkodut31_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut31_2
        /// </summary>		
        private string vmk_alistevmuhkodut31_2Field;
        public string vmk_alistevmuhkodut31_2
        {
            get { return vmk_alistevmuhkodut31_2Field; }
            set { vmk_alistevmuhkodut31_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut31_3
        /// </summary>		
        private string vmk_alistevmuhkodut31_3Field;
        public string vmk_alistevmuhkodut31_3
        {
            get { return vmk_alistevmuhkodut31_3Field; }
            set { vmk_alistevmuhkodut31_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut31_4
        /// </summary>		
        private string vmk_alistevmuhkodut31_4Field;
        public string vmk_alistevmuhkodut31_4
        {
            get { return vmk_alistevmuhkodut31_4Field; }
            set { vmk_alistevmuhkodut31_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut91
        /// </summary>		
        private string vmk_alistevmuhkodut91Field;
        public string vmk_alistevmuhkodut91
        {
            get { return vmk_alistevmuhkodut91Field; }
            set { vmk_alistevmuhkodut91Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut91_1
        /// </summary>		
        private string vmk_alistevmuhkodut91_1Field;
        public string vmk_alistevmuhkodut91_1
        {
            get { return vmk_alistevmuhkodut91_1Field; }
            set { vmk_alistevmuhkodut91_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut91_2
        /// </summary>		
        private string vmk_alistevmuhkodut91_2Field;
        public string vmk_alistevmuhkodut91_2
        {
            get { return vmk_alistevmuhkodut91_2Field; }
            set { vmk_alistevmuhkodut91_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut91_3
        /// </summary>		
        private string vmk_alistevmuhkodut91_3Field;
        public string vmk_alistevmuhkodut91_3
        {
            get { return vmk_alistevmuhkodut91_3Field; }
            set { vmk_alistevmuhkodut91_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut91_4
        /// </summary>		
        private string vmk_alistevmuhkodut91_4Field;
        public string vmk_alistevmuhkodut91_4
        {
            get { return vmk_alistevmuhkodut91_4Field; }
            set { vmk_alistevmuhkodut91_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut21
        /// </summary>		
        private string vmk_alistevmuhkodut21Field;
        public string vmk_alistevmuhkodut21
        {
            get { return vmk_alistevmuhkodut21Field; }
            set { vmk_alistevmuhkodut21Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut21_1
        /// </summary>		
        private string vmk_alistevmuhkodut21_1Field;
        public string vmk_alistevmuhkodut21_1
        {
            get { return vmk_alistevmuhkodut21_1Field; }
            set { vmk_alistevmuhkodut21_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut21_2
        /// </summary>		
        private string vmk_alistevmuhkodut21_2Field;
        public string vmk_alistevmuhkodut21_2
        {
            get { return vmk_alistevmuhkodut21_2Field; }
            set { vmk_alistevmuhkodut21_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut21_3
        /// </summary>		
        private string vmk_alistevmuhkodut21_3Field;
        public string vmk_alistevmuhkodut21_3
        {
            get { return vmk_alistevmuhkodut21_3Field; }
            set { vmk_alistevmuhkodut21_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut21_4
        /// </summary>		
        private string vmk_alistevmuhkodut21_4Field;
        public string vmk_alistevmuhkodut21_4
        {
            get { return vmk_alistevmuhkodut21_4Field; }
            set { vmk_alistevmuhkodut21_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut32
        /// </summary>		
        private string vmk_alistevmuhkodut32Field;
        public string vmk_alistevmuhkodut32
        {
            get { return vmk_alistevmuhkodut32Field; }
            set { vmk_alistevmuhkodut32Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut32_1
        /// </summary>		
        private string vmk_alistevmuhkodut32_1Field;
        public string vmk_alistevmuhkodut32_1
        {
            get { return vmk_alistevmuhkodut32_1Field; }
            set { vmk_alistevmuhkodut32_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut32_2
        /// </summary>		
        private string vmk_alistevmuhkodut32_2Field;
        public string vmk_alistevmuhkodut32_2
        {
            get { return vmk_alistevmuhkodut32_2Field; }
            set { vmk_alistevmuhkodut32_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut32_3
        /// </summary>		
        private string vmk_alistevmuhkodut32_3Field;
        public string vmk_alistevmuhkodut32_3
        {
            get { return vmk_alistevmuhkodut32_3Field; }
            set { vmk_alistevmuhkodut32_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut32_4
        /// </summary>		
        private string vmk_alistevmuhkodut32_4Field;
        public string vmk_alistevmuhkodut32_4
        {
            get { return vmk_alistevmuhkodut32_4Field; }
            set { vmk_alistevmuhkodut32_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut61
        /// </summary>		
        private string vmk_alistevmuhkodut61Field;
        public string vmk_alistevmuhkodut61
        {
            get { return vmk_alistevmuhkodut61Field; }
            set { vmk_alistevmuhkodut61Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut61_1
        /// </summary>		
        private string vmk_alistevmuhkodut61_1Field;
        public string vmk_alistevmuhkodut61_1
        {
            get { return vmk_alistevmuhkodut61_1Field; }
            set { vmk_alistevmuhkodut61_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut61_2
        /// </summary>		
        private string vmk_alistevmuhkodut61_2Field;
        public string vmk_alistevmuhkodut61_2
        {
            get { return vmk_alistevmuhkodut61_2Field; }
            set { vmk_alistevmuhkodut61_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut61_3
        /// </summary>		
        private string vmk_alistevmuhkodut61_3Field;
        public string vmk_alistevmuhkodut61_3
        {
            get { return vmk_alistevmuhkodut61_3Field; }
            set { vmk_alistevmuhkodut61_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut61_4
        /// </summary>		
        private string vmk_alistevmuhkodut61_4Field;
        public string vmk_alistevmuhkodut61_4
        {
            get { return vmk_alistevmuhkodut61_4Field; }
            set { vmk_alistevmuhkodut61_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut45
        /// </summary>		
        private string vmk_alistevmuhkodut45Field;
        public string vmk_alistevmuhkodut45
        {
            get { return vmk_alistevmuhkodut45Field; }
            set { vmk_alistevmuhkodut45Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut45_1
        /// </summary>		
        private string vmk_alistevmuhkodut45_1Field;
        public string vmk_alistevmuhkodut45_1
        {
            get { return vmk_alistevmuhkodut45_1Field; }
            set { vmk_alistevmuhkodut45_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut45_2
        /// </summary>		
        private string vmk_alistevmuhkodut45_2Field;
        public string vmk_alistevmuhkodut45_2
        {
            get { return vmk_alistevmuhkodut45_2Field; }
            set { vmk_alistevmuhkodut45_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut45_3
        /// </summary>		
        private string vmk_alistevmuhkodut45_3Field;
        public string vmk_alistevmuhkodut45_3
        {
            get { return vmk_alistevmuhkodut45_3Field; }
            set { vmk_alistevmuhkodut45_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut45_4
        /// </summary>		
        private string vmk_alistevmuhkodut45_4Field;
        public string vmk_alistevmuhkodut45_4
        {
            get { return vmk_alistevmuhkodut45_4Field; }
            set { vmk_alistevmuhkodut45_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodutam
        /// </summary>		
        private string vmk_alistevmuhkodutamField;
        public string vmk_alistevmuhkodutam
        {
            get { return vmk_alistevmuhkodutamField; }
            set { vmk_alistevmuhkodutamField = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodutam_1
        /// </summary>		
        private string vmk_alistevmuhkodutam_1Field;
        public string vmk_alistevmuhkodutam_1
        {
            get { return vmk_alistevmuhkodutam_1Field; }
            set { vmk_alistevmuhkodutam_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodutam_2
        /// </summary>		
        private string vmk_alistevmuhkodutam_2Field;
        public string vmk_alistevmuhkodutam_2
        {
            get { return vmk_alistevmuhkodutam_2Field; }
            set { vmk_alistevmuhkodutam_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodutam_3
        /// </summary>		
        private string vmk_alistevmuhkodutam_3Field;
        public string vmk_alistevmuhkodutam_3
        {
            get { return vmk_alistevmuhkodutam_3Field; }
            set { vmk_alistevmuhkodutam_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodutam_4
        /// </summary>		
        private string vmk_alistevmuhkodutam_4Field;
        public string vmk_alistevmuhkodutam_4
        {
            get { return vmk_alistevmuhkodutam_4Field; }
            set { vmk_alistevmuhkodutam_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut102
        /// </summary>		
        private string vmk_alistevmuhkodut102Field;
        public string vmk_alistevmuhkodut102
        {
            get { return vmk_alistevmuhkodut102Field; }
            set { vmk_alistevmuhkodut102Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut102_1
        /// </summary>		
        private string vmk_alistevmuhkodut102_1Field;
        public string vmk_alistevmuhkodut102_1
        {
            get { return vmk_alistevmuhkodut102_1Field; }
            set { vmk_alistevmuhkodut102_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut102_2
        /// </summary>		
        private string vmk_alistevmuhkodut102_2Field;
        public string vmk_alistevmuhkodut102_2
        {
            get { return vmk_alistevmuhkodut102_2Field; }
            set { vmk_alistevmuhkodut102_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut102_3
        /// </summary>		
        private string vmk_alistevmuhkodut102_3Field;
        public string vmk_alistevmuhkodut102_3
        {
            get { return vmk_alistevmuhkodut102_3Field; }
            set { vmk_alistevmuhkodut102_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut102_4
        /// </summary>		
        private string vmk_alistevmuhkodut102_4Field;
        public string vmk_alistevmuhkodut102_4
        {
            get { return vmk_alistevmuhkodut102_4Field; }
            set { vmk_alistevmuhkodut102_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut105
        /// </summary>		
        private string vmk_alistevmuhkodut105Field;
        public string vmk_alistevmuhkodut105
        {
            get { return vmk_alistevmuhkodut105Field; }
            set { vmk_alistevmuhkodut105Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut105_1
        /// </summary>		
        private string vmk_alistevmuhkodut105_1Field;
        public string vmk_alistevmuhkodut105_1
        {
            get { return vmk_alistevmuhkodut105_1Field; }
            set { vmk_alistevmuhkodut105_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut105_2
        /// </summary>		
        private string vmk_alistevmuhkodut105_2Field;
        public string vmk_alistevmuhkodut105_2
        {
            get { return vmk_alistevmuhkodut105_2Field; }
            set { vmk_alistevmuhkodut105_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut105_3
        /// </summary>		
        private string vmk_alistevmuhkodut105_3Field;
        public string vmk_alistevmuhkodut105_3
        {
            get { return vmk_alistevmuhkodut105_3Field; }
            set { vmk_alistevmuhkodut105_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut105_4
        /// </summary>		
        private string vmk_alistevmuhkodut105_4Field;
        public string vmk_alistevmuhkodut105_4
        {
            get { return vmk_alistevmuhkodut105_4Field; }
            set { vmk_alistevmuhkodut105_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut107
        /// </summary>		
        private string vmk_alistevmuhkodut107Field;
        public string vmk_alistevmuhkodut107
        {
            get { return vmk_alistevmuhkodut107Field; }
            set { vmk_alistevmuhkodut107Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut107_1
        /// </summary>		
        private string vmk_alistevmuhkodut107_1Field;
        public string vmk_alistevmuhkodut107_1
        {
            get { return vmk_alistevmuhkodut107_1Field; }
            set { vmk_alistevmuhkodut107_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut107_2
        /// </summary>		
        private string vmk_alistevmuhkodut107_2Field;
        public string vmk_alistevmuhkodut107_2
        {
            get { return vmk_alistevmuhkodut107_2Field; }
            set { vmk_alistevmuhkodut107_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut107_3
        /// </summary>		
        private string vmk_alistevmuhkodut107_3Field;
        public string vmk_alistevmuhkodut107_3
        {
            get { return vmk_alistevmuhkodut107_3Field; }
            set { vmk_alistevmuhkodut107_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevmuhkodut107_4
        /// </summary>		
        private string vmk_alistevmuhkodut107_4Field;
        public string vmk_alistevmuhkodut107_4
        {
            get { return vmk_alistevmuhkodut107_4Field; }
            set { vmk_alistevmuhkodut107_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev31
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev31Field;
        /// <summary>
        /// Another five-per-suffix family, this time with an underscore before tev and before the
        /// variant number, e.g. vmk_hesaplanankdvmuhkodu_tev31_1; all members default to "".
        /// </summary>
        public string vmk_hesaplanankdvmuhkodu_tev31
        {
            get { return vmk_hesaplanankdvmuhkodu_tev31Field; }
            set { vmk_hesaplanankdvmuhkodu_tev31Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev31_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev31_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev31_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev31_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev31_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev31_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev31_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev31_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev31_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev31_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev31_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev31_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev31_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev31_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev31_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev31_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev31_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev31_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev31_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev31_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev91
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev91Field;
        public string vmk_hesaplanankdvmuhkodu_tev91
        {
            get { return vmk_hesaplanankdvmuhkodu_tev91Field; }
            set { vmk_hesaplanankdvmuhkodu_tev91Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev91_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev91_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev91_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev91_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev91_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev91_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev91_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev91_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev91_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev91_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev91_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev91_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev91_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev91_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev91_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev91_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev91_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev91_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev91_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev91_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev21
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev21Field;
        public string vmk_hesaplanankdvmuhkodu_tev21
        {
            get { return vmk_hesaplanankdvmuhkodu_tev21Field; }
            set { vmk_hesaplanankdvmuhkodu_tev21Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev21_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev21_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev21_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev21_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev21_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev21_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev21_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev21_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev21_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev21_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev21_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev21_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev21_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev21_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev21_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev21_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev21_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev21_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev21_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev21_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev32
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev32Field;
        public string vmk_hesaplanankdvmuhkodu_tev32
        {
            get { return vmk_hesaplanankdvmuhkodu_tev32Field; }
            set { vmk_hesaplanankdvmuhkodu_tev32Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev32_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev32_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev32_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev32_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev32_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev32_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev32_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev32_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev32_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev32_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev32_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev32_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev32_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev32_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev32_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev32_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev32_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev32_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev32_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev32_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev61
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev61Field;
        public string vmk_hesaplanankdvmuhkodu_tev61
        {
            get { return vmk_hesaplanankdvmuhkodu_tev61Field; }
            set { vmk_hesaplanankdvmuhkodu_tev61Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev61_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev61_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev61_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev61_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev61_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev61_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev61_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev61_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev61_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev61_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev61_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev61_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev61_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev61_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev61_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev61_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev61_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev61_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev61_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev61_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev45
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev45Field;
        public string vmk_hesaplanankdvmuhkodu_tev45
        {
            get { return vmk_hesaplanankdvmuhkodu_tev45Field; }
            set { vmk_hesaplanankdvmuhkodu_tev45Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev45_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev45_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev45_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev45_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev45_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev45_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev45_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev45_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev45_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev45_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev45_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev45_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev45_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev45_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev45_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev45_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev45_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev45_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev45_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev45_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tevtam
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tevtamField;
        public string vmk_hesaplanankdvmuhkodu_tevtam
        {
            get { return vmk_hesaplanankdvmuhkodu_tevtamField; }
            set { vmk_hesaplanankdvmuhkodu_tevtamField = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tevtam_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tevtam_1Field;
        public string vmk_hesaplanankdvmuhkodu_tevtam_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tevtam_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tevtam_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tevtam_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tevtam_2Field;
        public string vmk_hesaplanankdvmuhkodu_tevtam_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tevtam_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tevtam_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tevtam_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tevtam_3Field;
        public string vmk_hesaplanankdvmuhkodu_tevtam_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tevtam_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tevtam_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tevtam_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tevtam_4Field;
        public string vmk_hesaplanankdvmuhkodu_tevtam_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tevtam_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tevtam_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev102
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev102Field;
        public string vmk_hesaplanankdvmuhkodu_tev102
        {
            get { return vmk_hesaplanankdvmuhkodu_tev102Field; }
            set { vmk_hesaplanankdvmuhkodu_tev102Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev102_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev102_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev102_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev102_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev102_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev102_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev102_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev102_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev102_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev102_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev102_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev102_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev102_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev102_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev102_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev102_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev102_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev102_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev102_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev102_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev105
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev105Field;
        public string vmk_hesaplanankdvmuhkodu_tev105
        {
            get { return vmk_hesaplanankdvmuhkodu_tev105Field; }
            set { vmk_hesaplanankdvmuhkodu_tev105Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev105_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev105_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev105_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev105_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev105_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev105_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev105_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev105_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev105_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev105_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev105_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev105_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev105_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev105_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev105_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev105_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev105_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev105_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev105_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev105_4Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev107
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev107Field;
        public string vmk_hesaplanankdvmuhkodu_tev107
        {
            get { return vmk_hesaplanankdvmuhkodu_tev107Field; }
            set { vmk_hesaplanankdvmuhkodu_tev107Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev107_1
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev107_1Field;
        public string vmk_hesaplanankdvmuhkodu_tev107_1
        {
            get { return vmk_hesaplanankdvmuhkodu_tev107_1Field; }
            set { vmk_hesaplanankdvmuhkodu_tev107_1Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev107_2
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev107_2Field;
        public string vmk_hesaplanankdvmuhkodu_tev107_2
        {
            get { return vmk_hesaplanankdvmuhkodu_tev107_2Field; }
            set { vmk_hesaplanankdvmuhkodu_tev107_2Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev107_3
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev107_3Field;
        public string vmk_hesaplanankdvmuhkodu_tev107_3
        {
            get { return vmk_hesaplanankdvmuhkodu_tev107_3Field; }
            set { vmk_hesaplanankdvmuhkodu_tev107_3Field = value; }

        }
        /// <summary>
        /// vmk_hesaplanankdvmuhkodu_tev107_4
        /// </summary>		
        private string vmk_hesaplanankdvmuhkodu_tev107_4Field;
        public string vmk_hesaplanankdvmuhkodu_tev107_4
        {
            get { return vmk_hesaplanankdvmuhkodu_tev107_4Field; }
            set { vmk_hesaplanankdvmuhkodu_tev107_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu31
        /// </summary>		
        private string vmk_satistevislemturu31Field;
        /// <summary>
        /// Family of islemturu strings with the suffix attached directly to the stem (31, 31_1
        /// through tam_4). Being strings, they get "" rather than 0 from Temizle.
        /// </summary>
        public string vmk_satistevislemturu31
        {
            get { return vmk_satistevislemturu31Field; }
            set { vmk_satistevislemturu31Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu31_1
        /// </summary>		
        private string vmk_satistevislemturu31_1Field;
        public string vmk_satistevislemturu31_1
        {
            get { return vmk_satistevislemturu31_1Field; }
            set { vmk_satistevislemturu31_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu31_2
        /// </summary>		
        private string vmk_satistevislemturu31_2Field;
        public string vmk_satistevislemturu31_2
        {
            get { return vmk_satistevislemturu31_2Field; }
            set { vmk_satistevislemturu31_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu31_3
        /// </summary>		
        private string vmk_satistevislemturu31_3Field;
        public string vmk_satistevislemturu31_3
        {
            get { return vmk_satistevislemturu31_3Field; }
            set { vmk_satistevislemturu31_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu31_4
        /// </summary>		
        private string vmk_satistevislemturu31_4Field;
        public string vmk_satistevislemturu31_4
        {
            get { return vmk_satistevislemturu31_4Field; }
            set { vmk_satistevislemturu31_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu91
        /// </summary>		
        private string vmk_satistevislemturu91Field;
        public string vmk_satistevislemturu91
        {
            get { return vmk_satistevislemturu91Field; }
            set { vmk_satistevislemturu91Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu91_1
        /// </summary>		
        private string vmk_satistevislemturu91_1Field;
        public string vmk_satistevislemturu91_1
        {
            get { return vmk_satistevislemturu91_1Field; }
            set { vmk_satistevislemturu91_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu91_2
        /// </summary>		
        private string vmk_satistevislemturu91_2Field;
        public string vmk_satistevislemturu91_2
        {
            get { return vmk_satistevislemturu91_2Field; }
            set { vmk_satistevislemturu91_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu91_3
        /// </summary>		
        private string vmk_satistevislemturu91_3Field;
        public string vmk_satistevislemturu91_3
        {
            get { return vmk_satistevislemturu91_3Field; }
            set { vmk_satistevislemturu91_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu91_4
        /// </summary>		
        private string vmk_satistevislemturu91_4Field;
        public string vmk_satistevislemturu91_4
        {
            get { return vmk_satistevislemturu91_4Field; }
            set { vmk_satistevislemturu91_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu21
        /// </summary>		
        private string vmk_satistevislemturu21Field;
        public string vmk_satistevislemturu21
        {
            get { return vmk_satistevislemturu21Field; }
            set { vmk_satistevislemturu21Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu21_1
        /// </summary>		
        private string vmk_satistevislemturu21_1Field;
        public string vmk_satistevislemturu21_1
        {
            get { return vmk_satistevislemturu21_1Field; }
            set { vmk_satistevislemturu21_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu21_2
        /// </summary>		
        private string vmk_satistevislemturu21_2Field;
        public string vmk_satistevislemturu21_2
        {
            get { return vmk_satistevislemturu21_2Field; }
            set { vmk_satistevislemturu21_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu21_3
        /// </summary>		
        private string vmk_satistevislemturu21_3Field;
        public string vmk_satistevislemturu21_3
        {
            get { return vmk_satistevislemturu21_3Field; }
            set { vmk_satistevislemturu21_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu21_4
        /// </summary>		
        private string vmk_satistevislemturu21_4Field;
        public string vmk_satistevislemturu21_4
        {
            get { return vmk_satistevislemturu21_4Field; }
            set { vmk_satistevislemturu21_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu32
        /// </summary>		
        private string vmk_satistevislemturu32Field;
        public string vmk_satistevislemturu32
        {
            get { return vmk_satistevislemturu32Field; }
            set { vmk_satistevislemturu32Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu32_1
        /// </summary>		
        private string vmk_satistevislemturu32_1Field;
        public string vmk_satistevislemturu32_1
        {
            get { return vmk_satistevislemturu32_1Field; }
            set { vmk_satistevislemturu32_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu32_2
        /// </summary>		
        private string vmk_satistevislemturu32_2Field;
        public string vmk_satistevislemturu32_2
        {
            get { return vmk_satistevislemturu32_2Field; }
            set { vmk_satistevislemturu32_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu32_3
        /// </summary>		
        private string vmk_satistevislemturu32_3Field;
        public string vmk_satistevislemturu32_3
        {
            get { return vmk_satistevislemturu32_3Field; }
            set { vmk_satistevislemturu32_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu32_4
        /// </summary>		
        private string vmk_satistevislemturu32_4Field;
        public string vmk_satistevislemturu32_4
        {
            get { return vmk_satistevislemturu32_4Field; }
            set { vmk_satistevislemturu32_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu61
        /// </summary>		
        private string vmk_satistevislemturu61Field;
        public string vmk_satistevislemturu61
        {
            get { return vmk_satistevislemturu61Field; }
            set { vmk_satistevislemturu61Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu61_1
        /// </summary>		
        private string vmk_satistevislemturu61_1Field;
        public string vmk_satistevislemturu61_1
        {
            get { return vmk_satistevislemturu61_1Field; }
            set { vmk_satistevislemturu61_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu61_2
        /// </summary>		
        private string vmk_satistevislemturu61_2Field;
        public string vmk_satistevislemturu61_2
        {
            get { return vmk_satistevislemturu61_2Field; }
            set { vmk_satistevislemturu61_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu61_3
        /// </summary>		
        private string vmk_satistevislemturu61_3Field;
        public string vmk_satistevislemturu61_3
        {
            get { return vmk_satistevislemturu61_3Field; }
            set { vmk_satistevislemturu61_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu61_4
        /// </summary>		
        private string vmk_satistevislemturu61_4Field;
        public string vmk_satistevislemturu61_4
        {
            get { return vmk_satistevislemturu61_4Field; }
            set { vmk_satistevislemturu61_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu45
        /// </summary>		
        private string vmk_satistevislemturu45Field;
        public string vmk_satistevislemturu45
        {
            get { return vmk_satistevislemturu45Field; }
            set { vmk_satistevislemturu45Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu45_1
        /// </summary>		
        private string vmk_satistevislemturu45_1Field;
        public string vmk_satistevislemturu45_1
        {
            get { return vmk_satistevislemturu45_1Field; }
            set { vmk_satistevislemturu45_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu45_2
        /// </summary>		
        private string vmk_satistevislemturu45_2Field;
        public string vmk_satistevislemturu45_2
        {
            get { return vmk_satistevislemturu45_2Field; }
            set { vmk_satistevislemturu45_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu45_3
        /// </summary>		
        private string vmk_satistevislemturu45_3Field;
        public string vmk_satistevislemturu45_3
        {
            get { return vmk_satistevislemturu45_3Field; }
            set { vmk_satistevislemturu45_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu45_4
        /// </summary>		
        private string vmk_satistevislemturu45_4Field;
        public string vmk_satistevislemturu45_4
        {
            get { return vmk_satistevislemturu45_4Field; }
            set { vmk_satistevislemturu45_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturutam
        /// </summary>		
        private string vmk_satistevislemturutamField;
        public string vmk_satistevislemturutam
        {
            get { return vmk_satistevislemturutamField; }
            set { vmk_satistevislemturutamField = value; }

        }
        /// <summary>
        /// vmk_satistevislemturutam_1
        /// </summary>		
        private string vmk_satistevislemturutam_1Field;
        public string vmk_satistevislemturutam_1
        {
            get { return vmk_satistevislemturutam_1Field; }
            set { vmk_satistevislemturutam_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturutam_2
        /// </summary>		
        private string vmk_satistevislemturutam_2Field;
        public string vmk_satistevislemturutam_2
        {
            get { return vmk_satistevislemturutam_2Field; }
            set { vmk_satistevislemturutam_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturutam_3
        /// </summary>		
        private string vmk_satistevislemturutam_3Field;
        public string vmk_satistevislemturutam_3
        {
            get { return vmk_satistevislemturutam_3Field; }
            set { vmk_satistevislemturutam_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturutam_4
        /// </summary>		
        private string vmk_satistevislemturutam_4Field;
        public string vmk_satistevislemturutam_4
        {
            get { return vmk_satistevislemturutam_4Field; }
            set { vmk_satistevislemturutam_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu102
        /// </summary>		
        private string vmk_satistevislemturu102Field;
        public string vmk_satistevislemturu102
        {
            get { return vmk_satistevislemturu102Field; }
            set { vmk_satistevislemturu102Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu102_1
        /// </summary>		
        private string vmk_satistevislemturu102_1Field;
        public string vmk_satistevislemturu102_1
        {
            get { return vmk_satistevislemturu102_1Field; }
            set { vmk_satistevislemturu102_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu102_2
        /// </summary>		
        private string vmk_satistevislemturu102_2Field;
        public string vmk_satistevislemturu102_2
        {
            get { return vmk_satistevislemturu102_2Field; }
            set { vmk_satistevislemturu102_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu102_3
        /// </summary>		
        private string vmk_satistevislemturu102_3Field;
        public string vmk_satistevislemturu102_3
        {
            get { return vmk_satistevislemturu102_3Field; }
            set { vmk_satistevislemturu102_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu102_4
        /// </summary>		
        private string vmk_satistevislemturu102_4Field;
        public string vmk_satistevislemturu102_4
        {
            get { return vmk_satistevislemturu102_4Field; }
            set { vmk_satistevislemturu102_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu105
        /// </summary>		
        private string vmk_satistevislemturu105Field;
        public string vmk_satistevislemturu105
        {
            get { return vmk_satistevislemturu105Field; }
            set { vmk_satistevislemturu105Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu105_1
        /// </summary>		
        private string vmk_satistevislemturu105_1Field;
        public string vmk_satistevislemturu105_1
        {
            get { return vmk_satistevislemturu105_1Field; }
            set { vmk_satistevislemturu105_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu105_2
        /// </summary>		
        private string vmk_satistevislemturu105_2Field;
        public string vmk_satistevislemturu105_2
        {
            get { return vmk_satistevislemturu105_2Field; }
            set { vmk_satistevislemturu105_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu105_3
        /// </summary>		
        private string vmk_satistevislemturu105_3Field;
        public string vmk_satistevislemturu105_3
        {
            get { return vmk_satistevislemturu105_3Field; }
            set { vmk_satistevislemturu105_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu105_4
        /// </summary>		
        private string vmk_satistevislemturu105_4Field;
        public string vmk_satistevislemturu105_4
        {
            get { return vmk_satistevislemturu105_4Field; }
            set { vmk_satistevislemturu105_4Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu107
        /// </summary>		
        private string vmk_satistevislemturu107Field;
        public string vmk_satistevislemturu107
        {
            get { return vmk_satistevislemturu107Field; }
            set { vmk_satistevislemturu107Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu107_1
        /// </summary>		
        private string vmk_satistevislemturu107_1Field;
        public string vmk_satistevislemturu107_1
        {
            get { return vmk_satistevislemturu107_1Field; }
            set { vmk_satistevislemturu107_1Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu107_2
        /// </summary>		
        private string vmk_satistevislemturu107_2Field;
        public string vmk_satistevislemturu107_2
        {
            get { return vmk_satistevislemturu107_2Field; }
            set { vmk_satistevislemturu107_2Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu107_3
        /// </summary>		
        private string vmk_satistevislemturu107_3Field;
        public string vmk_satistevislemturu107_3
        {
            get { return vmk_satistevislemturu107_3Field; }
            set { vmk_satistevislemturu107_3Field = value; }

        }
        /// <summary>
        /// vmk_satistevislemturu107_4
        /// </summary>		
        private string vmk_satistevislemturu107_4Field;
        public string vmk_satistevislemturu107_4
        {
            get { return vmk_satistevislemturu107_4Field; }
            set { vmk_satistevislemturu107_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu31
        /// </summary>		
        private string vmk_alistevislemturu31Field;
        /// <summary>
        /// Last suffix family, with the alis stem and the same layout as the satistevislemturu
        /// family; reset to "" and copied by name.
        /// </summary>
        public string vmk_alistevislemturu31
        {
            get { return vmk_alistevislemturu31Field; }
            set { vmk_alistevislemturu31Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu31_1
        /// </summary>		
        private string vmk_alistevislemturu31_1Field;
        public string vmk_alistevislemturu31_1
        {
            get { return vmk_alistevislemturu31_1Field; }
            set { vmk_alistevislemturu31_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu31_2
        /// </summary>		
        private string vmk_alistevislemturu31_2Field;
        public string vmk_alistevislemturu31_2
        {
            get { return vmk_alistevislemturu31_2Field; }
            set { vmk_alistevislemturu31_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu31_3
        /// </summary>		
        private string vmk_alistevislemturu31_3Field;
        public string vmk_alistevislemturu31_3
        {
            get { return vmk_alistevislemturu31_3Field; }
            set { vmk_alistevislemturu31_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu31_4
        /// </summary>		
        private string vmk_alistevislemturu31_4Field;
        public string vmk_alistevislemturu31_4
        {
            get { return vmk_alistevislemturu31_4Field; }
            set { vmk_alistevislemturu31_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu91
        /// </summary>		
        private string vmk_alistevislemturu91Field;
        public string vmk_alistevislemturu91
        {
            get { return vmk_alistevislemturu91Field; }
            set { vmk_alistevislemturu91Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu91_1
        /// </summary>		
        private string vmk_alistevislemturu91_1Field;
        public string vmk_alistevislemturu91_1
        {
            get { return vmk_alistevislemturu91_1Field; }
            set { vmk_alistevislemturu91_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu91_2
        /// </summary>		
        private string vmk_alistevislemturu91_2Field;
        public string vmk_alistevislemturu91_2
        {
            get { return vmk_alistevislemturu91_2Field; }
            set { vmk_alistevislemturu91_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu91_3
        /// </summary>		
        private string vmk_alistevislemturu91_3Field;
        public string vmk_alistevislemturu91_3
        {
            get { return vmk_alistevislemturu91_3Field; }
            set { vmk_alistevislemturu91_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu91_4
        /// </summary>		
        private string vmk_alistevislemturu91_4Field;
        public string vmk_alistevislemturu91_4
        {
            get { return vmk_alistevislemturu91_4Field; }
            set { vmk_alistevislemturu91_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu21
        /// </summary>		
        private string vmk_alistevislemturu21Field;
        public string vmk_alistevislemturu21
        {
            get { return vmk_alistevislemturu21Field; }
            set { vmk_alistevislemturu21Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu21_1
        /// </summary>		
        private string vmk_alistevislemturu21_1Field;
        public string vmk_alistevislemturu21_1
        {
            get { return vmk_alistevislemturu21_1Field; }
            set { vmk_alistevislemturu21_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu21_2
        /// </summary>		
        private string vmk_alistevislemturu21_2Field;
        public string vmk_alistevislemturu21_2
        {
            get { return vmk_alistevislemturu21_2Field; }
            set { vmk_alistevislemturu21_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu21_3
        /// </summary>		
        private string vmk_alistevislemturu21_3Field;
        public string vmk_alistevislemturu21_3
        {
            get { return vmk_alistevislemturu21_3Field; }
            set { vmk_alistevislemturu21_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu21_4
        /// </summary>		
        private string vmk_alistevislemturu21_4Field;
        public string vmk_alistevislemturu21_4
        {
            get { return vmk_alistevislemturu21_4Field; }
            set { vmk_alistevislemturu21_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu32
        /// </summary>		
        private string vmk_alistevislemturu32Field;
        public string vmk_alistevislemturu32
        {
            get { return vmk_alistevislemturu32Field; }
            set { vmk_alistevislemturu32Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu32_1
        /// </summary>		
        private string vmk_alistevislemturu32_1Field;
        public string vmk_alistevislemturu32_1
        {
            get { return vmk_alistevislemturu32_1Field; }
            set { vmk_alistevislemturu32_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu32_2
        /// </summary>		
        private string vmk_alistevislemturu32_2Field;
        public string vmk_alistevislemturu32_2
        {
            get { return vmk_alistevislemturu32_2Field; }
            set { vmk_alistevislemturu32_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu32_3
        /// </summary>		
        private string vmk_alistevislemturu32_3Field;
        public string vmk_alistevislemturu32_3
        {
            get { return vmk_alistevislemturu32_3Field; }
            set { vmk_alistevislemturu32_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu32_4
        /// </summary>		
        private string vmk_alistevislemturu32_4Field;
        public string vmk_alistevislemturu32_4
        {
            get { return vmk_alistevislemturu32_4Field; }
            set { vmk_alistevislemturu32_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu61
        /// </summary>		
        private string vmk_alistevislemturu61Field;
        public string vmk_alistevislemturu61
        {
            get { return vmk_alistevislemturu61Field; }
            set { vmk_alistevislemturu61Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu61_1
        /// </summary>		
        private string vmk_alistevislemturu61_1Field;
        public string vmk_alistevislemturu61_1
        {
            get { return vmk_alistevislemturu61_1Field; }
            set { vmk_alistevislemturu61_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu61_2
        /// </summary>		
        private string vmk_alistevislemturu61_2Field;
        public string vmk_alistevislemturu61_2
        {
            get { return vmk_alistevislemturu61_2Field; }
            set { vmk_alistevislemturu61_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu61_3
        /// </summary>		
        private string vmk_alistevislemturu61_3Field;
        public string vmk_alistevislemturu61_3
        {
            get { return vmk_alistevislemturu61_3Field; }
            set { vmk_alistevislemturu61_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu61_4
        /// </summary>		
        private string vmk_alistevislemturu61_4Field;
        public string vmk_alistevislemturu61_4
        {
            get { return vmk_alistevislemturu61_4Field; }
            set { vmk_alistevislemturu61_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu45
        /// </summary>		
        private string vmk_alistevislemturu45Field;
        public string vmk_alistevislemturu45
        {
            get { return vmk_alistevislemturu45Field; }
            set { vmk_alistevislemturu45Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu45_1
        /// </summary>		
        private string vmk_alistevislemturu45_1Field;
        public string vmk_alistevislemturu45_1
        {
            get { return vmk_alistevislemturu45_1Field; }
            set { vmk_alistevislemturu45_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu45_2
        /// </summary>		
        private string vmk_alistevislemturu45_2Field;
        public string vmk_alistevislemturu45_2
        {
            get { return vmk_alistevislemturu45_2Field; }
            set { vmk_alistevislemturu45_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu45_3
        /// </summary>		
        private string vmk_alistevislemturu45_3Field;
        public string vmk_alistevislemturu45_3
        {
            get { return vmk_alistevislemturu45_3Field; }
            set { vmk_alistevislemturu45_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu45_4
        /// </summary>		
        private string vmk_alistevislemturu45_4Field;
        public string vmk_alistevislemturu45_4
        {
            get { return vmk_alistevislemturu45_4Field; }
            set { vmk_alistevislemturu45_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturutam
        /// </summary>		
        private string vmk_alistevislemturutamField;
        public string vmk_alistevislemturutam
        {
            get { return vmk_alistevislemturutamField; }
            set { vmk_alistevislemturutamField = value; }

        }
        /// <summary>
        /// vmk_alistevislemturutam_1
        /// </summary>		
        private string vmk_alistevislemturutam_1Field;
        public string vmk_alistevislemturutam_1
        {
            get { return vmk_alistevislemturutam_1Field; }
            set { vmk_alistevislemturutam_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturutam_2
        /// </summary>		
        private string vmk_alistevislemturutam_2Field;
        public string vmk_alistevislemturutam_2
        {
            get { return vmk_alistevislemturutam_2Field; }
            set { vmk_alistevislemturutam_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturutam_3
        /// </summary>		
        private string vmk_alistevislemturutam_3Field;
        public string vmk_alistevislemturutam_3
        {
            get { return vmk_alistevislemturutam_3Field; }
            set { vmk_alistevislemturutam_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturutam_4
        /// </summary>		
        private string vmk_alistevislemturutam_4Field;
        public string vmk_alistevislemturutam_4
        {
            get { return vmk_alistevislemturutam_4Field; }
            set { vmk_alistevislemturutam_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu102
        /// </summary>		
        private string vmk_alistevislemturu102Field;
        public string vmk_alistevislemturu102
        {
            get { return vmk_alistevislemturu102Field; }
            set { vmk_alistevislemturu102Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu102_1
        /// </summary>		
        private string vmk_alistevislemturu102_1Field;
        public string vmk_alistevislemturu102_1
        {
            get { return vmk_alistevislemturu102_1Field; }
            set { vmk_alistevislemturu102_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu102_2
        /// </summary>		
        private string vmk_alistevislemturu102_2Field;
        public string vmk_alistevislemturu102_2
        {
            get { return vmk_alistevislemturu102_2Field; }
            set { vmk_alistevislemturu102_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu102_3
        /// </summary>		
        private string vmk_alistevislemturu102_3Field;
        public string vmk_alistevislemturu102_3
        {
            get { return vmk_alistevislemturu102_3Field; }
            set { vmk_alistevislemturu102_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu102_4
        /// </summary>		
        private string vmk_alistevislemturu102_4Field;
        public string vmk_alistevislemturu102_4
        {
            get { return vmk_alistevislemturu102_4Field; }
            set { vmk_alistevislemturu102_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu105
        /// </summary>		
        private string vmk_alistevislemturu105Field;
        public string vmk_alistevislemturu105
        {
            get { return vmk_alistevislemturu105Field; }
            set { vmk_alistevislemturu105Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu105_1
        /// </summary>		
        private string vmk_alistevislemturu105_1Field;
        public string vmk_alistevislemturu105_1
        {
            get { return vmk_alistevislemturu105_1Field; }
            set { vmk_alistevislemturu105_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu105_2
        /// </summary>		
        private string vmk_alistevislemturu105_2Field;
        public string vmk_alistevislemturu105_2
        {
            get { return vmk_alistevislemturu105_2Field; }
            set { vmk_alistevislemturu105_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu105_3
        /// </summary>		
        private string vmk_alistevislemturu105_3Field;
        public string vmk_alistevislemturu105_3
        {
            get { return vmk_alistevislemturu105_3Field; }
            set { vmk_alistevislemturu105_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu105_4
        /// </summary>		
        private string vmk_alistevislemturu105_4Field;
        public string vmk_alistevislemturu105_4
        {
            get { return vmk_alistevislemturu105_4Field; }
            set { vmk_alistevislemturu105_4Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu107
        /// </summary>		
        private string vmk_alistevislemturu107Field;
        public string vmk_alistevislemturu107
        {
            get { return vmk_alistevislemturu107Field; }
            set { vmk_alistevislemturu107Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu107_1
        /// </summary>		
        private string vmk_alistevislemturu107_1Field;
        public string vmk_alistevislemturu107_1
        {
            get { return vmk_alistevislemturu107_1Field; }
            set { vmk_alistevislemturu107_1Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu107_2
        /// </summary>		
        private string vmk_alistevislemturu107_2Field;
        public string vmk_alistevislemturu107_2
        {
            get { return vmk_alistevislemturu107_2Field; }
            set { vmk_alistevislemturu107_2Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu107_3
        /// </summary>		
        private string vmk_alistevislemturu107_3Field;
        public string vmk_alistevislemturu107_3
        {
            get { return vmk_alistevislemturu107_3Field; }
            set { vmk_alistevislemturu107_3Field = value; }

        }
        /// <summary>
        /// vmk_alistevislemturu107_4
        /// </summary>		
        private string vmk_alistevislemturu107_4Field;
        public string vmk_alistevislemturu107_4
        {
            get { return vmk_alistevislemturu107_4Field; }
            set { vmk_alistevislemturu107_4Field = value; }

        }
        /// <summary>
        /// vmk_RECno
        /// </summary>		
        private int vmk_RECnoField;
        /// <summary>
        /// Int reset to 0. Insert does not refresh this object's own vmk_RECno: the V14 and V15
        /// branches give the insert result to UpdateRecNo on the version object only, so a caller
        /// needing the new number has to read the record again.
        /// </summary>
        public int vmk_RECno
        {
            get { return vmk_RECnoField; }
            set { vmk_RECnoField = value; }

        }
        /// <summary>
        /// vmk_RECid_DBCno
        /// </summary>		
        private int vmk_RECid_DBCnoField;
        /// <summary>
        /// Reset to 0 and copied by name like vmk_RECno.
        /// </summary>
        public int vmk_RECid_DBCno
        {
            get { return vmk_RECid_DBCnoField; }
            set { vmk_RECid_DBCnoField = value; }

        }
        /// <summary>
        /// vmk_RECid_RECno
        /// </summary>		
        private int vmk_RECid_RECnoField;
        /// <summary>
        /// Reset to 0; no code in this class derives it from vmk_RECno or any other property.
        /// </summary>
        public int vmk_RECid_RECno
        {
            get { return vmk_RECid_RECnoField; }
            set { vmk_RECid_RECnoField = value; }

        }

        /// <summary>
        /// Runs Temizle so a new object starts with "" strings, 0 numbers, false flags, Guid.Empty
        /// and the Tools.bostarih date, instead of the CLR defaults where each string would be
        /// null.
        /// </summary>
        public VERGI_MUHASEBE_KODLARI()
        {
            Temizle();
        }

        /// <summary>
        /// Bu sınıftaki bütün parametreleri temizler. Varsayılan değerlerini yerleştirir.
        /// </summary>
        public void Temizle()
        {
            // GetProperties on the runtime type returns every public instance property, including
            // any a subclass adds; each one gets a default chosen from its declared type by the
            // branch chain below.
            PropertyInfo[] info = this.GetType().GetProperties();
            // Each property is handled on its own, so the unspecified order of GetProperties does
            // not change the result.
            for (int i = 0; i < info.Length; i++)
            {
                // The name is kept so the setter can be fetched again with GetProperty; the lookup
                // reaches the same property that info[i] describes.
                string property = info[i].Name;

                // Strings take the first branch; typeof(string) and typeof(String) are the same
                // type, so either comparison decides it.
                if (info[i].PropertyType == typeof(string) || info[i].PropertyType == typeof(String))
                {
                    // Convert.ChangeType("", typeof(string)) returns the empty string, so each
                    // string property ends up "" rather than null, and code reading these values
                    // right after Temizle gets a non-null string.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(Int16) || info[i].PropertyType == typeof(Int32) || info[i].PropertyType == typeof(Int64) || info[i].PropertyType == typeof(long) || info[i].PropertyType == typeof(float) || info[i].PropertyType == typeof(decimal) || info[i].PropertyType == typeof(int) || info[i].PropertyType == typeof(Int64) || info[i].PropertyType == typeof(Int16) || info[i].PropertyType == typeof(byte) || info[i].PropertyType == typeof(decimal) || info[i].PropertyType == typeof(float))
                {
                    // The listed numeric types, byte included, get 0 converted to their own type:
                    // 0 for int, (byte)0 for byte, 0m for decimal. The conversion is needed
                    // because SetValue requires the property's exact type; handing a boxed int 0
                    // to a byte property would throw ArgumentException.
                    this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(0, info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties get Tools.bostarih(DateTime.Now). Whatever that helper
                    // returns becomes the default for vmk_create_date and vmk_lastup_date, and
                    // ChangeType leaves a DateTime value as it is.
                    GetType().GetProperty(property).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(Guid))
                {
                    // vmk_Guid is the one Guid property and ends up as Guid.Empty.
                    GetType().GetProperty(property).SetValue(this, Convert.ChangeType(Guid.Empty, info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(Boolean) || info[i].PropertyType == typeof(bool))
                {
                    // Bool properties, including vmk_iptal, vmk_hidden, vmk_kilitli, vmk_degisti
                    // and vmk_mevzuat_donustu_fl, are set to false.
                    GetType().GetProperty(property).SetValue(this, Convert.ChangeType(false, info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(char) || info[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(property).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                }
                else if (info[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the value whose underlying number is 0, named or
                    // not, so an enum property would start at zero.
                    object o = Enum.Parse(info[i].PropertyType, "0");
                    // The parsed value already has the enum type, so Convert.ChangeType returns it
                    // unchanged before it is assigned.
                    GetType().GetProperty(property).SetValue(this, Convert.ChangeType(o, info[i].PropertyType), null);
                }
                else
                {
                    GetType().GetProperty(property).SetValue(this, Convert.ChangeType(null, info[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Mikro veritabanına yeni bir VERGI_MUHASEBE_KODLARI tablosu kaydı atar.
        /// </summary>
        /// <param name="km">SqlCommand objesi</param>
        /// <param name="oturum">TeldaRia Oturum objesi</param>

        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // Starts from a fresh DefaultReturn; for a version value that no case matches, this
            // object is returned as constructed and no database call is made.
            DefaultReturn dR = new DefaultReturn();
            // The try covers the copy and the version call, so a missing or mistyped property, or
            // an exception from the version class, ends in the catch below instead of reaching the
            // caller.
            try
            {
                // The version comes from the session carried by oturum, not from a parameter as in
                // Delete and ReadData. A null oturum, session or erp causes an exception that the
                // catch reports as SORGUHATASI.
                switch (oturum.session.erp.erpversiyon)
                {
                    // MikroV14, MikroV15_16, MikroV16_17_18 and MikroV17_18 are separate enum
                    // values, so a session version reaches exactly one case even though the names
                    // overlap.
                    case ErpVersions.MikroV14:
                        // A new version object is built for each call and dropped afterwards;
                        // nothing about it is kept on this instance.
                        V14_VERGI_MUHASEBE_KODLARI v14_VERGI_MUHASEBE_KODLARI = new V14_VERGI_MUHASEBE_KODLARI();
                        // The loop walks the version class's properties, not this class's, so the
                        // version class decides which values are sent, and properties that exist
                        // only here are skipped.
                        foreach (System.Reflection.PropertyInfo item in v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            // The same name serves as the key on both sides, so this object and
                            // the version object are linked only by matching property names.
                            string property = item.Name;
                            // Reads the same-named property from this object. If it does not exist
                            // here, GetProperty returns null and GetValue on it throws
                            // NullReferenceException, which the catch turns into a failed result.
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            // Convert.ChangeType converts the value to the version property's type
                            // before SetValue. For identical types it returns the value unchanged,
                            // e.g. int 5 stays 5, and a null string stays null. A value that
                            // cannot convert, such as "abc" into an int, throws FormatException
                            // and aborts the insert before the version Insert is called.
                            v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v14_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        // The version class performs the insert through km and oturum; its
                        // DefaultReturn becomes this method's result unless the next steps replace
                        // it.
                        dR = v14_VERGI_MUHASEBE_KODLARI.Insert(km, oturum);
                        // A failed insert returns at once with the version's DefaultReturn, so
                        // UpdateRecNo is not called after a failed insert.
                        if (!dR.Basarili)
                        {
                            return dR;
                        }
                        // On success the insert's Sonuc is passed through Tools.Tamsayi and handed
                        // to UpdateRecNo, whose DefaultReturn replaces the insert's, so the caller
                        // sees the UpdateRecNo outcome. If UpdateRecNo fails, this method does not
                        // undo the row already inserted.
                        dR = v14_VERGI_MUHASEBE_KODLARI.UpdateRecNo(km, Tools.Tamsayi(dR.Sonuc));
                        break;
                    // MikroV15_16 follows the same path as MikroV14: copy, insert, stop on
                    // failure, then UpdateRecNo with the converted Sonuc.
                    case ErpVersions.MikroV15_16:
                        V15_VERGI_MUHASEBE_KODLARI v15_VERGI_MUHASEBE_KODLARI = new V15_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v15_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v15_VERGI_MUHASEBE_KODLARI.Insert(km, oturum);
                        if (!dR.Basarili)
                        {
                            return dR;
                        }
                        dR = v15_VERGI_MUHASEBE_KODLARI.UpdateRecNo(km, Tools.Tamsayi(dR.Sonuc));
                        break;
                    // In the MikroV16_17_18 and MikroV17_18 branches the insert result is returned
                    // directly, with no UpdateRecNo call afterwards.
                    case ErpVersions.MikroV16_17_18:
                        V16_VERGI_MUHASEBE_KODLARI v16_VERGI_MUHASEBE_KODLARI = new V16_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v16_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v16_VERGI_MUHASEBE_KODLARI.Insert(km, oturum);
                        break;
                    case ErpVersions.MikroV17_18:
                        V17_VERGI_MUHASEBE_KODLARI v17_VERGI_MUHASEBE_KODLARI = new V17_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            // The copy loop is the same as in the other branches and only the
                            // target class differs, so a property missing here fails the insert
                            // for this version alone.
                            v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v17_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v17_VERGI_MUHASEBE_KODLARI.Insert(km, oturum);
                        break;
                    // Any other ErpVersions value leaves dR untouched, so the caller gets the
                    // freshly created DefaultReturn and nothing is written.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from the copy or the version call lands here, and Basarili is set
                // to false.
                dR.Basarili = false;
                // Sonuc receives e.ToString(), which holds the exception type, message and stack
                // trace, not just the message.
                dR.Sonuc = e.ToString();
                // Insert, Update and Delete mark their failures SORGUHATASI, while the ReadData
                // overloads use AKTARIMHATASI.
                dR.Hatakodu = DefaultReturn.Hatakodlari.SORGUHATASI;
            }
            // Returns the version class's result, the UpdateRecNo result, the untouched default,
            // or the failure built in the catch.
            return dR;
        }

        /// <summary>
        /// Mikro veritabanındaki VERGI_MUHASEBE_KODLARI tablosundaki kaydı günceller.
        /// </summary>
        /// <param name="km">SqlCommand objesi</param>
        /// <param name="oturum">TeldaRia Oturum objesi</param>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            // Same layout as Insert: the session version picks a class, each of that class's
            // properties is filled from this object, and its Update does the work with km and
            // oturum.
            DefaultReturn dR = new DefaultReturn();
            try
            {
                // As in Insert, the version is read through oturum.session.erp.erpversiyon, and a
                // null along that path is caught and reported.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV14:
                        V14_VERGI_MUHASEBE_KODLARI v14_VERGI_MUHASEBE_KODLARI = new V14_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            // Each property the version class declares is copied from this object,
                            // so a field the caller never set is still sent with its Temizle
                            // default, e.g. "" for a string or 0 for an int.
                            v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v14_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        // Unlike Insert, no UpdateRecNo follows here; the version Update's
                        // DefaultReturn is returned as is.
                        dR = v14_VERGI_MUHASEBE_KODLARI.Update(km, oturum);
                        break;
                    case ErpVersions.MikroV15_16:
                        V15_VERGI_MUHASEBE_KODLARI v15_VERGI_MUHASEBE_KODLARI = new V15_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v15_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v15_VERGI_MUHASEBE_KODLARI.Update(km, oturum);
                        break;
                    case ErpVersions.MikroV16_17_18:
                        V16_VERGI_MUHASEBE_KODLARI v16_VERGI_MUHASEBE_KODLARI = new V16_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v16_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        // The branches differ only in the version class they build, and each
                        // result is passed straight back.
                        dR = v16_VERGI_MUHASEBE_KODLARI.Update(km, oturum);
                        break;
                    case ErpVersions.MikroV17_18:
                        V17_VERGI_MUHASEBE_KODLARI v17_VERGI_MUHASEBE_KODLARI = new V17_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v17_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v17_VERGI_MUHASEBE_KODLARI.Update(km, oturum);
                        break;
                    // Unknown versions return the fresh DefaultReturn without touching the
                    // database.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Failures are reported as in Insert, with SORGUHATASI and the full exception text
                // in Sonuc.
                dR.Basarili = false;
                dR.Sonuc = e.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.SORGUHATASI;
            }
            return dR;
        }

        /// <summary>
        /// Mikro veritabanındaki VERGI_MUHASEBE_KODLARI tablosundaki kaydı siler.
        /// </summary>
        /// <param name="km">SqlCommand objesi</param>
        /// <param name="V">TeldaRia ErpVersions enumarasyonu</param>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            // The version comes from the V argument here rather than from a session, and the
            // version Delete receives only km.
            DefaultReturn dR = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_VERGI_MUHASEBE_KODLARI v14_VERGI_MUHASEBE_KODLARI = new V14_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            // All properties are copied before the call, because the version
                            // Delete gets km alone, so any record values it uses must come from
                            // its own properties, which this loop fills.
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v14_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        // The version Delete's result is returned unchanged unless an exception
                        // occurs.
                        dR = v14_VERGI_MUHASEBE_KODLARI.Delete(km);
                        break;
                    case ErpVersions.MikroV15_16:
                        V15_VERGI_MUHASEBE_KODLARI v15_VERGI_MUHASEBE_KODLARI = new V15_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v15_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v15_VERGI_MUHASEBE_KODLARI.Delete(km);
                        break;
                    case ErpVersions.MikroV16_17_18:
                        V16_VERGI_MUHASEBE_KODLARI v16_VERGI_MUHASEBE_KODLARI = new V16_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v16_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v16_VERGI_MUHASEBE_KODLARI.Delete(km);
                        break;
                    case ErpVersions.MikroV17_18:
                        V17_VERGI_MUHASEBE_KODLARI v17_VERGI_MUHASEBE_KODLARI = new V17_VERGI_MUHASEBE_KODLARI();
                        foreach (System.Reflection.PropertyInfo item in v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                        {
                            string property = item.Name;
                            var val = GetType().GetProperty(property).GetValue(this, null);
                            v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).SetValue(v17_VERGI_MUHASEBE_KODLARI, Convert.ChangeType(val, item.PropertyType), null);
                        }
                        dR = v17_VERGI_MUHASEBE_KODLARI.Delete(km);
                        break;
                    // Other versions skip the delete and return the fresh DefaultReturn.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Errors, including a failed copy, are reported with SORGUHATASI, as in Insert and
                // Update.
                dR.Basarili = false;
                dR.Sonuc = e.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.SORGUHATASI;
            }
            return dR;
        }

        /// <summary>
        /// Mikro veritabanındaki VERGI_MUHASEBE_KODLARI tablosundaki ilk satırı okur ve içeriğini kendi yerel değişkenlerine yükler.
        /// </summary>
        /// <param name="km">SqlCommand objesi</param>
        /// <param name="V">TeldaRia ErpVersions enumarasyonu</param>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            // Reads one row through the version class and, on success, copies each of its
            // properties into this object.
            DefaultReturn dR = new DefaultReturn();
            // Temizle runs before the try, so the object is reset even when the version is unknown
            // or the read fails, and after a failed read each property holds its default instead
            // of values from an earlier call.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_VERGI_MUHASEBE_KODLARI v14_VERGI_MUHASEBE_KODLARI = new V14_VERGI_MUHASEBE_KODLARI();
                        // Only km is passed; which row the version class reads is decided by that
                        // class and the command.
                        dR = v14_VERGI_MUHASEBE_KODLARI.ReadData(km);
                        // The copy runs only when the version read reports success; otherwise dR
                        // is returned with this object still at its Temizle defaults.
                        if (dR.Basarili)
                        {
                            // Iterating the version class's properties means that properties
                            // present only here keep their defaults after the read.
                            foreach (System.Reflection.PropertyInfo item in v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                // Gets the value from the version object; a null string there is
                                // converted to null and stored here as null, replacing the ""
                                // default.
                                var val = v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v14_VERGI_MUHASEBE_KODLARI, null);
                                // The value is converted to the version property's type, not this
                                // property's, and then set here, so the two declared types must
                                // match. A string in the version class and an int here, for
                                // example, make SetValue throw ArgumentException, which is
                                // reported as AKTARIMHATASI with earlier properties already
                                // overwritten.
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV15_16:
                        V15_VERGI_MUHASEBE_KODLARI v15_VERGI_MUHASEBE_KODLARI = new V15_VERGI_MUHASEBE_KODLARI();
                        dR = v15_VERGI_MUHASEBE_KODLARI.ReadData(km);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v15_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            } 
                        }
                        break;
                    case ErpVersions.MikroV16_17_18:
                        V16_VERGI_MUHASEBE_KODLARI v16_VERGI_MUHASEBE_KODLARI = new V16_VERGI_MUHASEBE_KODLARI();
                        // MikroV16_17_18 and MikroV17_18 lead to different classes, so each must
                        // mirror this class's names and types on its own.
                        dR = v16_VERGI_MUHASEBE_KODLARI.ReadData(km);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v16_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17_18:
                        V17_VERGI_MUHASEBE_KODLARI v17_VERGI_MUHASEBE_KODLARI = new V17_VERGI_MUHASEBE_KODLARI();
                        dR = v17_VERGI_MUHASEBE_KODLARI.ReadData(km);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v17_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    // For an unlisted version nothing is read: the object stays cleared and the
                    // fresh DefaultReturn is returned.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // An exception in the middle of the copy loop leaves the properties already copied
                // in place and the rest at their defaults, so with Basarili false the object may
                // hold a mix of read values and defaults.
                dR.Basarili = false;
                dR.Sonuc = e.ToString();
                // AKTARIMHATASI marks failures in the read-and-copy path, distinct from the
                // SORGUHATASI used by the write methods.
                dR.Hatakodu = DefaultReturn.Hatakodlari.AKTARIMHATASI;
            }
            return dR;
        }

        /// <summary>
        /// Mikro veritabanındaki VERGI_MUHASEBE_KODLARI tablosundaki ilgili recno satırındaki kaydı okur ve içeriğini kendi yerel değişkenlerine yükler.
        /// </summary>
        /// <param name="km">SqlCommand objesi</param>
        /// <param name="V">TeldaRia ErpVersions enumarasyonu</param>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            // Same flow as the overload without recno, except that recno is handed to the version
            // class's ReadData, which selects the row.
            DefaultReturn dR = new DefaultReturn();
            // Cleared first, so the outcome for a record number that matches no row depends only
            // on what the version object reports and holds, never on values left from an earlier
            // read.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_VERGI_MUHASEBE_KODLARI v14_VERGI_MUHASEBE_KODLARI = new V14_VERGI_MUHASEBE_KODLARI();
                        // recno is typed object and passed through untouched; no conversion or
                        // check happens here, so the accepted types are whatever the version
                        // class's ReadData accepts.
                        dR = v14_VERGI_MUHASEBE_KODLARI.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v14_VERGI_MUHASEBE_KODLARI, null);
                                // Copies back under the same rules as the first overload: the
                                // version class's property types drive the conversion before each
                                // assignment here.
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV15_16:
                        V15_VERGI_MUHASEBE_KODLARI v15_VERGI_MUHASEBE_KODLARI = new V15_VERGI_MUHASEBE_KODLARI();
                        dR = v15_VERGI_MUHASEBE_KODLARI.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v15_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV16_17_18:
                        V16_VERGI_MUHASEBE_KODLARI v16_VERGI_MUHASEBE_KODLARI = new V16_VERGI_MUHASEBE_KODLARI();
                        dR = v16_VERGI_MUHASEBE_KODLARI.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v16_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17_18:
                        V17_VERGI_MUHASEBE_KODLARI v17_VERGI_MUHASEBE_KODLARI = new V17_VERGI_MUHASEBE_KODLARI();
                        dR = v17_VERGI_MUHASEBE_KODLARI.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v17_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    // Unlisted versions return without a read, leaving the cleared object.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                dR.Basarili = false;
                dR.Sonuc = e.ToString();
                // Failures here carry AKTARIMHATASI, with e.ToString() in Sonuc.
                dR.Hatakodu = DefaultReturn.Hatakodlari.AKTARIMHATASI;
            }
            return dR;
        }

        /// <summary>
        /// Mikro veritabanındaki VERGI_MUHASEBE_KODLARI tablosundaki kaydı okur ve içeriğini kendi yerel değişkenlerine yükler.
        /// </summary>
        /// <param name="km">SqlCommand objesi</param>
        /// <param name="deger">Şart olarak kullanılılacak veri</param>
        /// <param name="V">TeldaRia.enumarations ErpVersions enumarasyonu</param>
        /// <param name="okumaTipi">TeldaRia.enumarations okumaTipi enumarasyonu</param>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            // Looks the record up by a value and reading mode chosen by the caller: deger and
            // okumaTipi pass straight through to the version class, which interprets them. Unlike
            // the other overloads, deger comes before V in the parameter list.
            DefaultReturn dR = new DefaultReturn();
            // Reset first, so a lookup that finds nothing leaves no values of a previous record
            // here, as long as the version read reports that as a failure.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV14:
                        V14_VERGI_MUHASEBE_KODLARI v14_VERGI_MUHASEBE_KODLARI = new V14_VERGI_MUHASEBE_KODLARI();
                        // The parameter shares its name with the okumaTipi type brought in by the
                        // static import of TeldaRia.enumarations; its value is passed on
                        // unchanged.
                        dR = v14_VERGI_MUHASEBE_KODLARI.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v14_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v14_VERGI_MUHASEBE_KODLARI, null);
                                // The copy back into this object runs only after a successful
                                // lookup; a type mismatch throws and is caught below.
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV15_16:
                        V15_VERGI_MUHASEBE_KODLARI v15_VERGI_MUHASEBE_KODLARI = new V15_VERGI_MUHASEBE_KODLARI();
                        dR = v15_VERGI_MUHASEBE_KODLARI.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v15_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v15_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV16_17_18:
                        V16_VERGI_MUHASEBE_KODLARI v16_VERGI_MUHASEBE_KODLARI = new V16_VERGI_MUHASEBE_KODLARI();
                        dR = v16_VERGI_MUHASEBE_KODLARI.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v16_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v16_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17_18:
                        V17_VERGI_MUHASEBE_KODLARI v17_VERGI_MUHASEBE_KODLARI = new V17_VERGI_MUHASEBE_KODLARI();
                        dR = v17_VERGI_MUHASEBE_KODLARI.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperties())
                            {
                                string property = item.Name;
                                var val = v17_VERGI_MUHASEBE_KODLARI.GetType().GetProperty(property).GetValue(v17_VERGI_MUHASEBE_KODLARI, null);
                                GetType().GetProperty(property).SetValue(this, Convert.ChangeType(val, item.PropertyType), null);
                            }
                        }
                        break;
                    // Nothing is looked up for an unlisted version.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                dR.Basarili = false;
                dR.Sonuc = e.ToString();
                // As in the other reads, the failure code is AKTARIMHATASI, and values copied
                // before the exception remain in the object.
                dR.Hatakodu = DefaultReturn.Hatakodlari.AKTARIMHATASI;
            }
            // On the normal path this is the version class's own DefaultReturn.
            return dR;
        }
    }
}
