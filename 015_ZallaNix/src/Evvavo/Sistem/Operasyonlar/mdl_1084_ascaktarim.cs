using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using TeldaRia;
using TeldaRia.Utilities;
using Newtonsoft.Json;
using ZallaNix.Evvavo.Sistem.Operasyonlar;
using ZallaNix.Evvavo.Sistem.Kartlar;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Evvavo.Entegrasyon;
using DalleDex.Evvavo.Sistem.Kartlar;
using DalleDex.Evvavo.Entegrasyon;
using System.Data.SqlClient;
using System.Data;
using static ZallaNix.Evvavo.Sistem.Operasyonlar.mdl_1084_ascaktarim;
using System.ServiceModel;

namespace ZallaNix.Evvavo.Sistem.Operasyonlar
{
    /// <summary>
    /// Nested classes either map XML elements through XmlRoot, XmlElement and XmlAttribute
    /// attributes or hold flat rows built in memory. session, which the dispatchers read for
    /// apipath and evvavo values, is not declared in this class and so comes from BaseModel. Every
    /// public method reports its outcome in a DefaultReturn, with Basarili for success and Sonuc
    /// for the message or payload, instead of letting exceptions escape.
    /// </summary>
    public class mdl_1084_ascaktarim : BaseModel
    {
        /// <summary>
        /// Used only by KontrolLokal. It is reset to 0 there and raised by one after each lesson of
        /// its first pass, and it heads the error text, so a failure shows how many lessons
        /// finished before the exception. Because it is an instance field, two overlapping calls on
        /// the same object would share it.
        /// </summary>
        int satirno = 0;
        /// <summary>
        /// Passes both arguments to BaseModel and does nothing else; all connection and session
        /// state the methods use is reached through the base.
        /// </summary>
        public mdl_1084_ascaktarim(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// In-memory row that KaydetLocal and KaydetSilLocal build, one per card, before anything
        /// goes into REEL_DERS_PROGRAMI. The insert loops copy it field by field into the
        /// REEL_DERS_PROGRAMI record, so a field added here reaches the database only if the insert
        /// loop also copies it. Fields suffixed _dis hold values taken from the XML, and fields
        /// suffixed _sys hold values returned by the stored procedures.
        /// </summary>
        public class DersProgramıListesi
        {
            public string reel_subekodu { get; set; }
            public string reel_akademikyil { get; set; }
            public string reel_okulduzeykodu { get; set; }
            public string reel_sinifduzeykodu { get; set; }
            public string reel_sinifkodu_sys { get; set; }
            /// <summary>
            /// Single-class lessons take this from column 13 of the class procedure. Multi-class
            /// lessons store the comma-joined Short codes of their classes here instead.
            /// </summary>
            public string reel_sinifadi_sys { get; set; }
            /// <summary>
            /// Comma-joined Class.Id values of the lesson, in the order they appear in
            /// Lesson.Classids; for example "c1,c2" is stored as is.
            /// </summary>
            public string reel_sinifkodu_dis { get; set; }
            public string reel_sinifadi_dis { get; set; }
            /// <summary>
            /// "1" for a lesson with one class and "0" for a lesson with several; the value is
            /// written unchanged into ders_programi_siniftipi.
            /// </summary>
            public string reel_siniftipi { get; set; }
            public string reel_sinifsanalsube_grupkodu { get; set; }
            public string reel_sinifsanalsube_grupadi { get; set; }
            public string reel_period_haftasi { get; set; }
            public string reel_derskod_dis { get; set; }
            public string reel_dersadi_dis { get; set; }
            /// <summary>
            /// Filled only on the single-class path, from column 3 of evvavosp_1084_sinifDersVarMi;
            /// the multi-class path sets it to empty.
            /// </summary>
            public string reel_derskod_sys { get; set; }
            public string reel_dersadi_sys { get; set; }
            public string reel_ogretmenadi_dis { get; set; }
            public string reel_ogretmenadisoyadi_sys { get; set; }
            public string reel_ogretmentc_sys { get; set; }
            public string reel_ogretmenkodu_sys { get; set; }
            /// <summary>
            /// Comma-joined teacher GUID strings. In KaydetLocal, a non-empty value makes the
            /// insert loop write one REEL_DERS_PROGRAMI_OGRETMENLERI row per comma part instead of
            /// a single looked-up teacher.
            /// </summary>
            public string reel_ogretmenguid_kurlar { get; set; }
            
            /// <summary>
            /// Holds the Period.Name of the card's period, and the two fields below hold its start
            /// and end times.
            /// </summary>
            public string reel_derssirasi { get; set; }
            /// <summary>
            /// Holds the Daysdef.Name of the card's day. The insert loop turns this name into a day
            /// offset from baslangictarihi.
            /// </summary>
            public string reel_dersgunu { get; set; }
            public string reel_derslik { get; set; }
            public string reel_derssaati_baslangic { get; set; }
            public string reel_derssaati_bitis { get; set; }
            public string lesson_id { get; set; }
            public string ders_tarihi { get; set; }
            public string ders_dersguid { get; set; }
            public string ders_sinifsubeguid { get; set; }
            public string ders_ogretmenguid { get; set; }
            /// <summary>
            /// Written only by KaydetLocal's multi-class path: the comma-joined snfsube_guid values
            /// found for each class Short.
            /// </summary>
            public string ders_programi_kur_subeleriguid { get; set; }
            /// <summary>
            /// Written only by KaydetLocal's multi-class path: a snfsube_guid from a TOP 1 query
            /// over REEL_SINIF_DERS_ILISKILERI joined to REEL_SINIIF_SUBELERI.
            /// </summary>
            public string ders_programi_kurismi { get; set; }

        }
        public class Inbound
        {
            public string lessonid { get; set; }
            public string sinifsubesi { get; set; }
            public int period { get; set; }
            public string kacinciders { get; set; }
            public string gunadi { get; set; }
            public string dersbaslangic_saati { get; set; }
            public string dersbitis_saati { get; set; }
            public string derskodu { get; set; }
            public string dersadi { get; set; }
            public string sinifkodu { get; set; }
            public string teacherid { get; set; }
            public string ogretmenadi { get; set; }
        }

        
        /// <summary>
        /// One &lt;period&gt; element. The imports match Card.Period against the period attribute,
        /// take Name as the lesson order, and reject the whole import when Starttime or Endtime
        /// equals "0:00".
        /// </summary>
        [XmlRoot(ElementName = "period")]
        public class Period
        {
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "period")]
            public string period { get; set; }
            [XmlAttribute(AttributeName = "starttime")]
            public string Starttime { get; set; }
            [XmlAttribute(AttributeName = "endtime")]
            public string Endtime { get; set; }
        }

        /// <summary>
        /// XmlElement on the list means the &lt;period&gt; children sit directly under
        /// &lt;periods&gt;, with no extra wrapper. If &lt;periods&gt; is absent, the Timetable
        /// property stays null, and the imports, which read Periods.Period directly, would throw.
        /// </summary>
        [XmlRoot(ElementName = "periods")]
        public class Periods
        {
            [XmlElement(ElementName = "period")]
            public List<Period> Period { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// One &lt;daysdef&gt; element. The imports find it by comparing its days attribute with
        /// Card.Days, and its name becomes the row's reel_dersgunu.
        /// </summary>
        [XmlRoot(ElementName = "daysdef")]
        public class Daysdef
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "days")]
            public string Days { get; set; }
        }

        [XmlRoot(ElementName = "daysdefs")]
        public class Daysdefs
        {
            [XmlElement(ElementName = "daysdef")]
            public List<Daysdef> Daysdef { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        [XmlRoot(ElementName = "weeksdef")]
        public class Weeksdef
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "weeks")]
            public string Weeks { get; set; }
        }

        /// <summary>
        /// Maps a single &lt;weeksdef&gt; child, unlike the list-based containers. The import code
        /// never reads week definitions.
        /// </summary>
        [XmlRoot(ElementName = "weeksdefs")]
        public class Weeksdefs
        {
            [XmlElement(ElementName = "weeksdef")]
            public Weeksdef Weeksdef { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        [XmlRoot(ElementName = "termsdef")]
        public class Termsdef
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "terms")]
            public string Terms { get; set; }
        }

        /// <summary>
        /// The element name comes from the XmlElement attribute, so the spelling of the property
        /// Termsdefe has no effect on which XML element it reads.
        /// </summary>
        [XmlRoot(ElementName = "termsdefs")]
        public class Termsdefs
        {
            [XmlElement(ElementName = "termsdef")]
            public Termsdef Termsdefe { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        [XmlRoot(ElementName = "subject")]
        public class Subject
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "partner_id")]
            public string Partner_id { get; set; }
        }

        [XmlRoot(ElementName = "subjects")]
        public class Subjects
        {
            [XmlElement(ElementName = "subject")]
            public List<Subject> Subject { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// One &lt;teacher&gt; element. Short is the external code that is looked up in
        /// REEL_OGRETMENLER.ogretmen_dis_kaynak_kodu and passed to evvavosp_1084_ogretmenVarmi.
        /// </summary>
        [XmlRoot(ElementName = "teacher")]
        public class Teacher
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "firstname")]
            public string Firstname { get; set; }
            [XmlAttribute(AttributeName = "lastname")]
            public string Lastname { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "gender")]
            public string Gender { get; set; }
            [XmlAttribute(AttributeName = "color")]
            public string Color { get; set; }
            [XmlAttribute(AttributeName = "email")]
            public string Email { get; set; }
            [XmlAttribute(AttributeName = "mobile")]
            public string Mobile { get; set; }
            [XmlAttribute(AttributeName = "partner_id")]
            public string Partner_id { get; set; }
        }

        [XmlRoot(ElementName = "teachers")]
        public class Teachers
        {
            [XmlElement(ElementName = "teacher")]
            public List<Teacher> Teacher { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// One &lt;classroom&gt; element. The imports join the Name values of a lesson's classrooms
        /// into reel_derslik.
        /// </summary>
        [XmlRoot(ElementName = "classroom")]
        public class Classroom
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "capacity")]
            public string Capacity { get; set; }
            [XmlAttribute(AttributeName = "partner_id")]
            public string Partner_id { get; set; }
        }

        [XmlRoot(ElementName = "classrooms")]
        public class Classrooms
        {
            [XmlElement(ElementName = "classroom")]
            public List<Classroom> Classroom { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// Named _grade for the same C# rule that forbids a member called Grade inside class Grade;
        /// the attribute keeps the XML name "grade".
        /// </summary>
        [XmlRoot(ElementName = "grade")]
        public class Grade
        {
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "grade")]
            public string _grade { get; set; }
        }

        [XmlRoot(ElementName = "grades")]
        public class Grades
        {
            [XmlElement(ElementName = "grade")]
            public List<Grade> Grade { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        [XmlRoot(ElementName = "class")]
        public class Class
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "teacherid")]
            public string Teacherid { get; set; }
            [XmlAttribute(AttributeName = "classroomids")]
            public string Classroomids { get; set; }
            [XmlAttribute(AttributeName = "grade")]
            public string Grade { get; set; }
            [XmlAttribute(AttributeName = "partner_id")]
            public string Partner_id { get; set; }
        }

        [XmlRoot(ElementName = "classes")]
        public class Classes
        {
            [XmlElement(ElementName = "class")]
            public List<Class> Class { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }


        [XmlRoot(ElementName = "group")]
        public class Group
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "classid")]
            public string Classid { get; set; }
            [XmlAttribute(AttributeName = "studentids")]
            public string Studentids { get; set; }
            [XmlAttribute(AttributeName = "entireclass")]
            public string Entireclass { get; set; }
            [XmlAttribute(AttributeName = "divisiontag")]
            public string Divisiontag { get; set; }
            [XmlAttribute(AttributeName = "studentcount")]
            public string Studentcount { get; set; }
        }

        [XmlRoot(ElementName = "groups")]
        public class Groups
        {
            [XmlElement(ElementName = "group")]
            public List<Group> Group { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// Declares only attributes, so XmlSerializer skips any child elements of &lt;students&gt;
        /// as unknown elements instead of failing.
        /// </summary>
        [XmlRoot(ElementName = "students")]
        public class Students
        {
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        [XmlRoot(ElementName = "studentsubjects")]
        public class Studentsubjects
        {
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// One &lt;lesson&gt; element. Classids, Teacherids and Classroomids are comma-separated id
        /// lists that the imports split and resolve one entry at a time; a missing attribute stays
        /// null, and calling Split on it throws.
        /// </summary>
        [XmlRoot(ElementName = "lesson")]
        public class Lesson
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "classids")]
            public string Classids { get; set; }
            [XmlAttribute(AttributeName = "subjectid")]
            public string Subjectid { get; set; }
            [XmlAttribute(AttributeName = "periodspercard")]
            public string Periodspercard { get; set; }
            [XmlAttribute(AttributeName = "periodsperweek")]
            public string Periodsperweek { get; set; }
            [XmlAttribute(AttributeName = "teacherids")]
            public string Teacherids { get; set; }
            [XmlAttribute(AttributeName = "classroomids")]
            public string Classroomids { get; set; }
            [XmlAttribute(AttributeName = "groupids")]
            public string Groupids { get; set; }
            [XmlAttribute(AttributeName = "capacity")]
            public string Capacity { get; set; }
            [XmlAttribute(AttributeName = "seminargroup")]
            public string Seminargroup { get; set; }
            [XmlAttribute(AttributeName = "termsdefid")]
            public string Termsdefid { get; set; }
            [XmlAttribute(AttributeName = "weeksdefid")]
            public string Weeksdefid { get; set; }
            [XmlAttribute(AttributeName = "daysdefid")]
            public string Daysdefid { get; set; }
            [XmlAttribute(AttributeName = "partner_id")]
            public string Partner_id { get; set; }
        }

        [XmlRoot(ElementName = "lessons")]
        public class Lessons
        {
            [XmlElement(ElementName = "lesson")]
            public List<Lesson> Lesson { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// One placement of a lesson in the week, linked by Lessonid. Period and Days are the keys
        /// used to find its time slot and day name, and each card becomes one schedule row.
        /// </summary>
        [XmlRoot(ElementName = "card")]
        public class Card
        {
            [XmlAttribute(AttributeName = "lessonid")]
            public string Lessonid { get; set; }
            [XmlAttribute(AttributeName = "classroomids")]
            public string Classroomids { get; set; }
            [XmlAttribute(AttributeName = "period")]
            public string Period { get; set; }
            [XmlAttribute(AttributeName = "weeks")]
            public string Weeks { get; set; }
            [XmlAttribute(AttributeName = "terms")]
            public string Terms { get; set; }
            [XmlAttribute(AttributeName = "days")]
            public string Days { get; set; }
        }

        [XmlRoot(ElementName = "cards")]
        public class Cards
        {
            [XmlElement(ElementName = "card")]
            public List<Card> Card { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        /// <summary>
        /// Root of the document. XmlSerializer leaves any absent child container null, and the
        /// import methods dereference Classes, Teachers, Periods, Lessons, Subjects, Classrooms,
        /// Cards and Daysdefs without null checks.
        /// </summary>
        [XmlRoot(ElementName = "timetable")]
        public class Timetable
        {
            [XmlElement(ElementName = "periods")]
            public Periods Periods { get; set; }
            [XmlElement(ElementName = "daysdefs")]
            public Daysdefs Daysdefs { get; set; }
            [XmlElement(ElementName = "weeksdefs")]
            public Weeksdefs Weeksdefs { get; set; }
            [XmlElement(ElementName = "termsdefs")]
            public Termsdefs Termsdefs { get; set; }
            [XmlElement(ElementName = "subjects")]
            public Subjects Subjects { get; set; }
            [XmlElement(ElementName = "teachers")]
            public Teachers Teachers { get; set; }
            [XmlElement(ElementName = "classrooms")]
            public Classrooms Classrooms { get; set; }
            [XmlElement(ElementName = "grades")]
            public Grades Grades { get; set; }
            [XmlElement(ElementName = "classes")]
            public Classes Classes { get; set; }
            [XmlElement(ElementName = "groups")]
            public Groups Groups { get; set; }
            [XmlElement(ElementName = "students")]
            public Students Students { get; set; }
            [XmlElement(ElementName = "studentsubjects")]
            public Studentsubjects Studentsubjects { get; set; }
            [XmlElement(ElementName = "lessons")]
            public Lessons Lessons { get; set; }
            [XmlElement(ElementName = "cards")]
            public Cards Cards { get; set; }
            [XmlAttribute(AttributeName = "ascttversion")]
            public string Ascttversion { get; set; }
            [XmlAttribute(AttributeName = "importtype")]
            public string Importtype { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "defaultexport")]
            public string Defaultexport { get; set; }
            [XmlAttribute(AttributeName = "displayname")]
            public string Displayname { get; set; }
            [XmlAttribute(AttributeName = "displaycountries")]
            public string Displaycountries { get; set; }
        }

        public class DersProgrami
        {
            public string ders_programi_guid { get; set; }
            public string ders_programi_sinifadi_dis { get; set; }
            public string ders_programi_derslik { get; set; }
            public string ders_programi_dersadi_dis { get; set; }
            public string ders_programi_ogretmenadi_dis { get; set; }
            public string ders_programi_derssirasi { get; set; }
            public string ders_programi_dersgunu { get; set; }
            public string ders_programi_lesson_id { get; set; }
            public string ders_programi_sinifkodu_dis { get; set; }
        }

        public class DersProgramiPeriod
        {
            public string period_guid { get; set; }
            public string period_name { get; set; }
            public string period_baslangic { get; set; }
            public string period_bitis { get; set; }
        }

        public class DersProgramiOgrt
        {
            public string ogrt_guid { get; set; }
            public string ogrt_isim { get; set; }
            public string ogrt_soyisim { get; set; }
            public string ogrt_renk { get; set; }
            public string ogrt_email { get; set; }
            public string ogrt_number { get; set; }

        }

        /// <summary>
        /// Has the same root name as Subjects. KontrolLokal deserializes only the cut-out
        /// &lt;subjects&gt;…&lt;/subjects&gt; fragment into it.
        /// </summary>
        [XmlRoot(ElementName = "subjects")]
        public class DersTag
        {
            [XmlElement(ElementName = "subject")]
            public List<Subject> Subject { get; set; }
            [XmlAttribute(AttributeName = "options")]
            public string Options { get; set; }
            [XmlAttribute(AttributeName = "columns")]
            public string Columns { get; set; }
        }

        [XmlRoot(ElementName = "subject")]
        public class Dersler
        {
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "short")]
            public string Short { get; set; }
            [XmlAttribute(AttributeName = "partner_id")]
            public string Partner_id { get; set; }
        }

        /// <summary>
        /// Flat preview row that KontrolLokal fills with subject, teacher, class, classroom, day
        /// and period attributes and serializes with Tools.tojson. Any field with no matching
        /// element stays null.
        /// </summary>
        public class Satir
        {
            public string SubjectId { get; set; }
            public string SubjectName { get; set; }
            public string SubjectShort { get; set; }
            public string SubjectPartnerId { get; set; }
            public string TeacherId { get; set; }
            public string TeacherFirstname { get; set; }
            public string TeacherLastname { get; set; }
            public string TeacherName { get; set; }
            public string TeacherShort { get; set; }
            public string TeacherGender { get; set; }
            public string TeacherColor { get; set; }
            public string TeacherEmail { get; set; }
            public string TeacherMobile { get; set; }
            public string TeacherPartnerId { get; set; }
            public string ClassId { get; set; }
            public string ClassName { get; set; }
            public string ClassShort { get; set; }
            public string ClassTeacherid { get; set; }
            public string ClassClassroomids { get; set; }
            public string ClassGrade { get; set; }
            public string ClassPartnerId { get; set; }
            public string ClassroomId { get; set; }
            public string ClassroomName { get; set; }
            public string ClassroomShort { get; set; }
            public string ClassroomCapacity { get; set; }
            public string ClassroomPartnerId { get; set; }
            public string DaysdefId { get; set; }
            public string DaysdefName { get; set; }
            public string DaysdefShort { get; set; }
            public string DaysdefDays { get; set; }
            public string PeriodName { get; set; }
            public string PeriodShort { get; set; }
            public string Periodperiod { get; set; }
            public string PeriodStarttime { get; set; }
            public string PeriodEndtime { get; set; }

        }

        /// <summary>
        /// Entry point for the import. The remote branch passes an empty argument list to
        /// GetApiSonuc2, so none of these parameters go along with it.
        /// </summary>
        public DefaultReturn Kaydet(Timetable Timetable, string haftasayisi, string subekodu, string akademikyil,DateTime islemtarihi,DateTime baslangictarihi)
        {
            DefaultReturn c = new DefaultReturn();

            // Tools.getbool on o.session.localdencalis decides the branch: true runs KaydetLocal
            // with all six arguments.
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLocal(Timetable, haftasayisi, subekodu, akademikyil, islemtarihi, baslangictarihi);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1084/Kaydet", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Runs the import inside one transaction. It checks the four inputs, writes the document's
        /// classes, teachers and periods, resolves each lesson card into a DersProgramıListesi, and
        /// only then inserts the schedule rows and their teacher link rows. Errors are returned,
        /// not thrown: every failure path sets Sonuc and jumps to the Sonuc label, and after the
        /// transaction has started it calls tr.Rollback first.
        /// </summary>
        public DefaultReturn KaydetLocal(Timetable Timetable, string haftasayisi, string subekodu, string akademikyil, DateTime islemtarihi, DateTime baslangictarihi)
        {
            DefaultReturn c = new DefaultReturn();
           

            try
            {
                // The using block disposes the connection on every exit, including the goto jumps
                // to Sonuc. Disposing a SqlConnection discards an uncommitted transaction, which
                // covers exceptions that escape without an explicit Rollback.
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    // The database switch must come before the command is created and used,
                    // because every later query and insert runs through C against
                    // o.session.masterdb.
                    Conn.ChangeDatabase(o.session.masterdb);

                    // One command object serves every query and every record helper. Each step
                    // resets CommandText and calls Parameters.Clear before adding its own
                    // parameters, so no value carries over from the previous statement; if a new
                    // query skips the Clear, the old parameters stay attached.
                    SqlCommand C = Conn.CreateCommand();

                    // Each record helper is built on C and later inserts through C, so all of them
                    // run inside the transaction assigned below. Each helper is reused for every
                    // row, so a field not assigned in an iteration keeps the value from the
                    // previous one.
                    DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI table = new DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI(C);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_OGRETMENLER ogretmen = new DalleDex.Evvavo.Sistem.Kartlar.REEL_OGRETMENLER(C);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI sinif = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(C);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI ogrtsube = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(C);
                    DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_SINIFLAR diskaynaksinif = new DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_SINIFLAR(C);
                    DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_PERIODLAR period = new DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_PERIODLAR(C);
                    DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_OGRETMENLER diskaynakogrt = new DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_OGRETMENLER(C);
                    DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI_OGRETMENLERI programiogrt = new DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI_OGRETMENLERI(C);

                    // The four input checks run before the transaction begins and stop at the
                    // first failure, in this order: haftasayisi, akademikyil, subekodu, Timetable.
                    // At this stage nothing has been written.
                    if (string.IsNullOrEmpty(Tools.getstring(haftasayisi)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Hafta Sayasını Giriniz";
                        goto Sonuc;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(akademikyil)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Akademik Yıl Seçiniz";
                        goto Sonuc;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(subekodu)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Şube Seçiniz";
                        goto Sonuc;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(Timetable)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Programını Seçiniz";
                        goto Sonuc;
                    }

                    // Temizle
                    ogretmen.Temizle();
                    sinif.Temizle();
                    ogrtsube.Temizle();
                    table.Temizle();
                    diskaynaksinif.Temizle();
                    period.Temizle();
                    diskaynakogrt.Temizle();
                    programiogrt.Temizle();

                    // Serializable isolation covers everything up to Commit, including the stored
                    // procedure reads. Each failure path below calls tr.Rollback before leaving.
                    SqlTransaction tr = Conn.BeginTransaction(IsolationLevel.Serializable);
                    // SqlClient refuses to run a command on a connection with an open local
                    // transaction unless the command's Transaction is set. All later queries,
                    // adapters and helper inserts depend on this assignment.
                    C.Transaction = tr;

                    // Distinct on an anonymous type compares all of its properties by value. Two
                    // <class> elements with equal Id, Name and Short give one row, and a
                    // difference in any of the three gives two. Branch and year come from
                    // session.evvavo, not from the subekodu and akademikyil arguments.
                    var diskaynaksubeler = Timetable.Classes.Class.Select(sx => new { sx.Id, sx.Name, sx.Short }).Distinct();
                    foreach (var item in diskaynaksubeler)
                    {
                        diskaynaksinif.sinif_guid = Tools.getstring(Guid.NewGuid());
                        diskaynaksinif.sinif_subekodu = Tools.getstring(session.evvavo.subekodu);
                        diskaynaksinif.sinif_akademikyil = Tools.getstring(session.evvavo.akademikyil);
                        diskaynaksinif.sinif_period_haftasi = Tools.getstring(haftasayisi);
                        diskaynaksinif.sinif_kodu = Tools.getstring(item.Id);
                        diskaynaksinif.sinif_adi = Tools.getstring(item.Name);
                        diskaynaksinif.sinif_reelist_kodu = Tools.getstring(item.Short);
                        // c is replaced by each Insert result, so after the loop it holds the last
                        // insert's outcome. On failure the message is overwritten, but Basarili
                        // keeps the value Insert returned.
                        c = diskaynaksinif.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }
                    }

                    // Duplicates are removed on the seven listed fields. Id is part of that key
                    // but is not stored; Short becomes ogrt_diskaynakkodu, the same code the
                    // teacher lookups later use.
                    var diskaynakogretmenler = Timetable.Teachers.Teacher.Select(sx => new { sx.Id, sx.Name, sx.Lastname, sx.Color, sx.Email, sx.Mobile, sx.Short }).Distinct();
                    foreach (var item in diskaynakogretmenler)
                    {
                        diskaynakogrt.ogrt_guid = Tools.getguid(Guid.NewGuid());
                        diskaynakogrt.ogrt_subekodu = Tools.getstring(session.evvavo.subekodu);
                        diskaynakogrt.ogrt_akademikyil = Tools.getstring(session.evvavo.akademikyil);
                        diskaynakogrt.ogrt_period_haftasi = Tools.getstring(haftasayisi);
                        diskaynakogrt.ogrt_isim = Tools.getstring(item.Name);
                        diskaynakogrt.ogrt_soyisim = Tools.getstring(item.Lastname);
                        diskaynakogrt.ogrt_renk = Tools.getstring(item.Color);
                        diskaynakogrt.ogrt_email = Tools.getstring(item.Email);
                        diskaynakogrt.ogrt_number = Tools.getstring(item.Mobile);
                        diskaynakogrt.ogrt_diskaynakkodu = Tools.getstring(item.Short);
                        c = diskaynakogrt.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }
                    }

                    // The period number is not part of the Distinct key. Two <period> elements
                    // with the same Name, Starttime and Endtime but different period attributes
                    // therefore produce one stored row.
                    var periodlar = Timetable.Periods.Period.Select(sx => new { sx.Name, sx.Starttime, sx.Endtime }).Distinct();
                    foreach (var item in periodlar)
                    {
                        period.period_guid = Tools.getguid(Guid.NewGuid());
                        period.period_subekodu = Tools.getstring(session.evvavo.subekodu);
                        period.period_akademikyil = Tools.getstring(session.evvavo.akademikyil);
                        period.period_period_haftasi = Tools.getstring(haftasayisi);
                        period.period_name = Tools.getstring(item.Name);
                        period.period_baslangic = Tools.getstring(item.Starttime);
                        period.period_bitis = Tools.getstring(item.Endtime);
                        c = period.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }
                    }

                    // All schedule rows are collected here first and inserted only after every
                    // lesson has resolved. A failure on the last card still rolls back the class,
                    // teacher and period rows inserted above.
                    List<DersProgramıListesi> dersprogramlisti = new List<DersProgramıListesi>();
                    string kaynakdersliku_varmi = "0";
                    // Duplicate lesson ids are processed once, and Find returns the first lesson
                    // with that id. Because the id comes from the same list, the Find below cannot
                    // return null.
                    var lessonlistesi = Timetable.Lessons.Lesson.Select(sx => sx.Id).Distinct();


                    foreach (string lessons in lessonlistesi)
                    {
                        Lesson lesson = Timetable.Lessons.Lesson.Find(sx => sx.Id == lessons);
                        // Parallel comma-joined accumulators for the lesson's classes: _sinifadi
                        // holds Ids, _sinifgsaatucr holds Names, _sinifnoSys holds Shorts and
                        // _sinifnoid holds the snfsube_guid values. _okulduzeyi and _sinifduzeyi
                        // take columns 8 and 9 from the class procedure.
                        string _sinifadi = "";
                        string _sinifgsaatucr = "";
                        string _sinifnoSys = "";
                        string _sinifnoid = "";
                        string _okulduzeyi = "";
                        string _sinifduzeyi = "";

                        Subject course = Timetable.Subjects.Subject.Find(sx => sx.Id == lesson.Subjectid);
                        if (course != null)
                        {
                            if (course.Short.EndsWith("KUR*"))
                            {

                            }
                        }
                        kaynakdersliku_varmi = "0";

                        // The class id list is comma separated. Once a second entry is seen,
                        // kaynakdersliku_varmi becomes "1", and that sends the whole lesson down
                        // the multi-class path, whose rows are saved with siniftipi "0". A single
                        // class is checked through evvavosp_1084_sinifvarmi and saved with
                        // siniftipi "1". For example, "a,b" splits into two entries and sets the
                        // flag, while "a" leaves it at "0".
                        string[] ClassCount = lesson.Classids.Split(',');

                        // Split always returns at least one element, so index 0 is safe. A lesson
                        // whose classids is empty gives [""] and is skipped, and none of its cards
                        // become rows.
                        if (ClassCount[0] != "")
                        {
                            //Class
                            if (ClassCount.Length != 0)
                            {
                                // From the second entry on, a comma is added before the value, so
                                // "a,,b" gives names like "A,,B", with an empty slot kept for the
                                // blank id. _okulduzeyi and _sinifduzeyi are assigned with = on
                                // each lookup, so after the loop they hold the last class's
                                // values; for example, "X0," is replaced by X1.
                                for (int i = 0; i < ClassCount.Length; i++)
                                {
                                    if (i != 0)
                                    {
                                        _sinifadi += ",";
                                        _sinifgsaatucr += ",";
                                        _sinifnoSys += ",";
                                        _sinifnoid += ",";
                                        _okulduzeyi += ",";
                                        _sinifduzeyi += ",";
                                        kaynakdersliku_varmi = "1";
                                    }
                                    if (ClassCount[i] != "")
                                    {
                                        // List.Find returns null for an id missing from <classes>.
                                        // Reading classes.Id then throws outside the inner try, so
                                        // the outer catch reports the exception text.
                                        Class classes = Timetable.Classes.Class.Find(sx => sx.Id == ClassCount[i]);
                                        _sinifadi += classes.Id;
                                        _sinifgsaatucr += classes.Name;
                                        _sinifnoSys += classes.Short;
                                        // Sınıfın GUID'i için arıyorum 
                                        C.CommandText = "select snfsube_guid from REEL_SINIIF_SUBELERI where snfsube_diskaynakkodu=@diskaynak";
                                        C.Parameters.Clear();
                                        C.Parameters.AddWithValue("@diskaynak", classes.Short);
                                        // ExecuteScalar gives the first column of the first row,
                                        // or null when no class section has this external code.
                                        // The result is appended to _sinifnoid whether or not a
                                        // match was found.
                                        _sinifnoid += Tools.getstring(C.ExecuteScalar()) ;

                                        try
                                        {
                                            // The class procedure must return exactly one row for
                                            // the class Short within the subekodu and akademikyil
                                            // arguments. Zero rows and two or more rows each roll
                                            // back the import with a message built from the class
                                            // names gathered so far.
                                            C.CommandText = "exec evvavosp_1084_sinifvarmi @subekodu,@akademik_yil,@sinifsubekodu";
                                            C.Parameters.Clear();
                                            C.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                                            C.Parameters.AddWithValue("@akademik_yil", Tools.getstring(akademikyil));
                                            C.Parameters.AddWithValue("@sinifsubekodu", Tools.getstring(classes.Short));

                                            // The adapter reuses C with its transaction and runs
                                            // on the connection that is already open.
                                            SqlDataAdapter adpt = new SqlDataAdapter(C);

                                            DataTable svarmi = new DataTable();
                                            adpt.Fill(svarmi);

                                            if (svarmi.Rows.Count != 0)
                                            {
                                                if (svarmi.Rows.Count < 2)
                                                {
                                                    // The columns are read by position, so reordering
                                                    // the select list of evvavosp_1084_sinifvarmi
                                                    // silently moves other values into the level fields.
                                                    _okulduzeyi = Tools.getstring(svarmi.Rows[0][8]);
                                                    _sinifduzeyi = Tools.getstring(svarmi.Rows[0][9]);
                                                }
                                                else
                                                {
                                                    tr.Rollback();
                                                    c.Sonuc = Tools.getstring(_sinifgsaatucr) + " sınıfı sistemde birden fazla kayıt bulunmaktadır. Lütfen sınıfın kontrol ettikten sonra tekrar deneyiniz!!!";
                                                    goto Sonuc;
                                                }
                                            }
                                            else
                                            {
                                                tr.Rollback();
                                                c.Sonuc = Tools.getstring(_sinifgsaatucr) + " sınıfı sistemde kayıtlı değildir. Lütfen sınıfı sisteme kayıt ettikten sonra tekrar deneyiniz!!!";
                                                goto Sonuc;
                                            }
                                        }
                                        catch (Exception err)
                                        {
                                            tr.Rollback();
                                            c.Sonuc = err.ToString();
                                            c.Basarili = false;
                                            goto Sonuc;
                                        }
                                    }
                                }

                                // Classroom Names are joined with commas in the order of
                                // Lesson.Classroomids, and a blank id leaves an empty slot;
                                // "r1,r2" becomes "Name1,Name2". An id missing from <classrooms>
                                // makes Find return null, and the Name access then throws.
                                string _derslik = "";
                                //Classroom

                                string[] ClassroomCount = lesson.Classroomids.Split(',');
                                if (ClassroomCount.Length != 0)
                                {
                                    for (int i = 0; i < ClassroomCount.Length; i++)
                                    {
                                        if (i != 0)
                                        {
                                            _derslik += ",";
                                        }
                                        if (ClassroomCount[i] != "")
                                        {
                                            Classroom classrooms = Timetable.Classrooms.Classroom.Find(sx => sx.Id == ClassroomCount[i]);
                                            _derslik += classrooms.Name;
                                        }
                                    }
                                }

                                //Teacher
                                string _ogretmenadi = "";
                                // Three parallel lists are built per teacher id: names, Short
                                // codes, and ogretmen_guid values looked up by Short. For example,
                                // "t1,t2" gives "S1,S2" and "g1,g2"; a Short with no
                                // REEL_OGRETMENLER row adds an empty slot, as in "g1,".
                                string _ogretmenkodu = "";
                                string _guid_kur_ogretmenleri = "";
                                // Set only on the multi-class path below and copied into
                                // ders_programi_kurismi.
                                string _kurismi = "";
                                string[] _ogretmenTemp = lesson.Teacherids.Split(',');

                                for (int i = 0; i < _ogretmenTemp.Length; i++)
                                {
                                    if (i != 0)
                                    {
                                        _ogretmenadi += ",";
                                        _ogretmenkodu += ",";
                                        _guid_kur_ogretmenleri += ",";
                                    }
                                    if (_ogretmenTemp[i] != "")
                                    {
                                        Teacher teachers = Timetable.Teachers.Teacher.Find(sx => sx.Id == _ogretmenTemp[i]);
                                        _ogretmenadi += teachers.Name;
                                        _ogretmenkodu += teachers.Short;
                                        C.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_dis_kaynak_kodu=@ogretmen_dis_kaynak_kodu";
                                        C.Parameters.Clear();
                                        C.Parameters.AddWithValue("@ogretmen_dis_kaynak_kodu", teachers.Short);
                                        _guid_kur_ogretmenleri += Tools.getstring(C.ExecuteScalar());

                                    }

                                }


                                // A Subjectid missing from <subjects> leaves _subject null. The
                                // first _subject.Short access then throws, and on the single-class
                                // path the inner catch turns that into a rollback with the
                                // exception text.
                                Subject _subject = Timetable.Subjects.Subject.Find(sx => sx.Id == lesson.Subjectid);

                                // Each card of the lesson becomes its own DersProgramıListesi.
                                // Class, classroom and teacher data are shared across these rows,
                                // while period and day come from the card. A lesson with no cards
                                // adds nothing.
                                List<Card> cardss = Timetable.Cards.Card.FindAll(sx => sx.Lessonid == lessons);

                                foreach (Card item in cardss)
                                {
                                    DersProgramıListesi dersprg = new DersProgramıListesi();
                                    dersprg.lesson_id = lessons;
                                    //Class
                                    if (_sinifadi != "" || _sinifadi != null)
                                    {
                                        // This procedure call uses the subekodu and akademikyil
                                        // arguments, as the per-class check does, with the single
                                        // class Short held in _sinifnoSys. Exactly one returned
                                        // row is accepted.
                                        if (kaynakdersliku_varmi == "0")
                                        {
                                            try
                                            {
                                                C.CommandText = "exec evvavosp_1084_sinifvarmi @subekodu,@akademik_yil,@sinifsubekodu";
                                                C.Parameters.Clear();
                                                C.Parameters.AddWithValue("@subekodu", Tools.getstring(subekodu));
                                                C.Parameters.AddWithValue("@akademik_yil", Tools.getstring(akademikyil));
                                                C.Parameters.AddWithValue("@sinifsubekodu", Tools.getstring(_sinifnoSys));

                                                SqlDataAdapter adpt = new SqlDataAdapter(C);
                                                DataTable svarmi = new DataTable();
                                                adpt.Fill(svarmi);
                                                if (svarmi.Rows.Count != 0)
                                                {
                                                    if(svarmi.Rows.Count < 2)
                                                    {
                                                        // Columns 12 and 13 give the class code and name,
                                                        // and columns 8 and 9 give the two level values that
                                                        // the course procedure receives next.
                                                        dersprg.reel_sinifkodu_dis = _sinifadi;
                                                        dersprg.reel_sinifadi_dis = _sinifgsaatucr;
                                                        dersprg.reel_sinifadi_sys = Tools.getstring(svarmi.Rows[0][13]);
                                                        dersprg.reel_sinifkodu_sys = Tools.getstring(svarmi.Rows[0][12]);
                                                        dersprg.reel_okulduzeykodu = Tools.getstring(svarmi.Rows[0][8]);
                                                        dersprg.reel_sinifduzeykodu = Tools.getstring(svarmi.Rows[0][9]);
                                                        dersprg.reel_siniftipi = "1";
                                                    } else {
                                                        tr.Rollback();
                                                        c.Sonuc = Tools.getstring(_sinifgsaatucr) + " sınıfı sistemde birden fazla kayıt bulunmaktadır. Lütfen sınıfın kontrol ettikten sonra tekrar deneyiniz!!!";
                                                        goto Sonuc; }
                                                }
                                                else
                                                {
                                                    tr.Rollback();
                                                    c.Sonuc = Tools.getstring(_sinifgsaatucr)  + " sınıfı sistemde kayıtlı değildir. Lütfen sınıfı sisteme kayıt ettikten sonra tekrar deneyiniz!!!";
                                                    goto Sonuc;
                                                }
                                            }
                                            catch (Exception err)
                                            {
                                                tr.Rollback();
                                                c.Sonuc = err.ToString();
                                                c.Basarili = false;
                                                goto Sonuc;
                                            }
                                        }
                                        else
                                        {
                                            // Multi-class rows carry all Shorts in the name field,
                                            // all section GUIDs in kur_subeleriguid, and the
                                            // levels of the last class in the list. The code field
                                            // stays empty, so the course procedure receives an
                                            // empty @snf_kodu.
                                            dersprg.reel_sinifkodu_dis = _sinifadi;
                                            dersprg.reel_sinifadi_dis = _sinifgsaatucr;
                                            dersprg.reel_sinifadi_sys = _sinifnoSys;
                                            dersprg.ders_programi_kur_subeleriguid = _sinifnoid;

                                            dersprg.reel_sinifkodu_sys = "";
                                            dersprg.reel_okulduzeykodu = Tools.getstring(_okulduzeyi);
                                            dersprg.reel_sinifduzeykodu = Tools.getstring(_sinifduzeyi);

                                            dersprg.reel_siniftipi = "0"; 
                                        }
                                    }
                                    else
                                    {
                                        dersprg.reel_sinifkodu_dis = "";
                                        dersprg.reel_sinifadi_dis = "";
                                        dersprg.reel_sinifadi_sys = "";
                                        dersprg.reel_sinifkodu_sys = "";
                                        dersprg.reel_okulduzeykodu = "";
                                        dersprg.reel_sinifduzeykodu = "";
                                        dersprg.reel_sinifduzeykodu = "";
                                    }

                                    // Every card of a lesson gets the same classroom text.
                                    dersprg.reel_derslik = _derslik;
                                    //Teacher

                                    if (kaynakdersliku_varmi == "0")
                                    {
                                        // The course procedure is called with the session branch
                                        // and year, the two level values, the class code and the
                                        // subject Short. If no row comes back, the import stops;
                                        // if several rows come back, the first one is taken.
                                        try
                                        {
                                            C.CommandText = "exec evvavosp_1084_sinifDersVarMi @subekodu,@akademikyil,@okulduzeykodu,@sinifduzeykodu,@snf_kodu,@ders_kodu";
                                            C.Parameters.Clear();
                                            C.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                            C.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                                            C.Parameters.AddWithValue("@okulduzeykodu", Tools.getstring(dersprg.reel_okulduzeykodu));
                                            C.Parameters.AddWithValue("@sinifduzeykodu", Tools.getstring(dersprg.reel_sinifduzeykodu));
                                            C.Parameters.AddWithValue("@snf_kodu", Tools.getstring(dersprg.reel_sinifkodu_sys));
                                            C.Parameters.AddWithValue("@ders_kodu", Tools.getstring(_subject.Short));

                                            SqlDataAdapter adpt = new SqlDataAdapter(C);

                                            DataTable s_d_varmi = new DataTable();
                                            adpt.Fill(s_d_varmi);
                                            
                                            if (s_d_varmi.Rows.Count != 0)
                                            {
                                                // The _dis and _sys course fields are both filled
                                                // from the same columns: 3 for the code and 0 for
                                                // the name. Column 1 supplies the teacher text, 4
                                                // the course GUID and 6 the branch code.
                                                dersprg.reel_derskod_dis = Tools.getstring(s_d_varmi.Rows[0][3]);
                                                dersprg.reel_dersadi_dis = Tools.getstring(s_d_varmi.Rows[0][0]);
                                                dersprg.reel_derskod_sys = Tools.getstring(s_d_varmi.Rows[0][3]);
                                                dersprg.reel_dersadi_sys = Tools.getstring(s_d_varmi.Rows[0][0]);
                                                dersprg.reel_ogretmenadi_dis = Tools.getstring(_ogretmenadi);
                                                dersprg.reel_ogretmenadisoyadi_sys = Tools.getstring(s_d_varmi.Rows[0][1]);
                                                dersprg.reel_ogretmenkodu_sys = Tools.getstring(_ogretmenkodu);
                                                dersprg.ders_dersguid = Tools.getstring(s_d_varmi.Rows[0][4]);
                                                dersprg.reel_subekodu = Tools.getstring(s_d_varmi.Rows[0][6]);
                                            }
                                            else
                                            {
                                                // These two name lookups exist only to build a
                                                // readable error message. They run before Rollback,
                                                // inside the transaction.
                                                string _okulduzeyadi = "";
                                                C.CommandText = "select od_adi from REEL_OKUL_DUZEYLERI with(nolock) where od_guid=@og_guid";
                                                C.Parameters.Clear();
                                                C.Parameters.AddWithValue("@og_guid", Tools.getstring(dersprg.reel_okulduzeykodu));
                                                _okulduzeyadi = Tools.getstring(C.ExecuteScalar());

                                                string _sinifduzeyadi = "";
                                                C.CommandText = "select snf_adi from REEL_SINIFLAR with(nolock) WHERE snf_guid=@snfguid";
                                                C.Parameters.Clear();
                                                C.Parameters.AddWithValue("@snfguid", Tools.getstring(dersprg.reel_sinifduzeykodu));
                                                _sinifduzeyadi = Tools.getstring(C.ExecuteScalar());

                                                tr.Rollback();
                                                c.Sonuc = Tools.getstring(_okulduzeyadi) + " " + Tools.getstring(_sinifduzeyadi) + " " + Tools.getstring(dersprg.reel_sinifkodu_sys) + " " + Tools.getstring(_subject.Name) + " / " + Tools.getstring(_subject.Short) + " isimli bir ders sistemde bulunmamaktadır.Lütfen dersi sisteme kayıt edip tekrar deneyiniz!!!";
                                                goto Sonuc;
                                            }
                                        }
                                        catch (Exception err)
                                        {
                                            tr.Rollback();
                                            c.Sonuc = err.ToString();
                                            c.Basarili = false;
                                            goto Sonuc;
                                        }
                                    }
                                    else
                                    {
                                        // Unlike the single-class branch, this call is not wrapped
                                        // in an inner try, so its exceptions reach the outer
                                        // catch. Zero rows is not an error here; the row then
                                        // keeps unset course fields.
                                        C.CommandText = "exec evvavosp_1084_sinifDersVarMi @subekodu,@akademikyil,@okulduzeykodu,@sinifduzeykodu,@snf_kodu,@ders_kodu";
                                        C.Parameters.Clear();
                                        C.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                        C.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                                        C.Parameters.AddWithValue("@okulduzeykodu", Tools.getstring(dersprg.reel_okulduzeykodu));
                                        C.Parameters.AddWithValue("@sinifduzeykodu", Tools.getstring(dersprg.reel_sinifduzeykodu));
                                        C.Parameters.AddWithValue("@snf_kodu", Tools.getstring(dersprg.reel_sinifkodu_sys));
                                        C.Parameters.AddWithValue("@ders_kodu", Tools.getstring(_subject.Short));

                                        SqlDataAdapter adpt = new SqlDataAdapter(C);

                                        DataTable s_d_varmi = new DataTable();
                                        adpt.Fill(s_d_varmi);

                                        if (s_d_varmi.Rows.Count != 0)
                                        {
                                            dersprg.reel_derskod_dis = Tools.getstring(s_d_varmi.Rows[0][3]);
                                            dersprg.reel_dersadi_dis = Tools.getstring(s_d_varmi.Rows[0][0]);
                                            // Setting the system teacher code to empty means the
                                            // teacher check below is skipped for this row, and the
                                            // teacher GUID list collected earlier is stored for
                                            // the link rows instead.
                                            dersprg.reel_derskod_sys = "";
                                            dersprg.reel_dersadi_sys = "";
                                            dersprg.reel_ogretmenadisoyadi_sys = "";
                                            dersprg.reel_ogretmenkodu_sys = "";
                                            dersprg.reel_ogretmenadi_dis = Tools.getstring(_ogretmenadi);
                                            dersprg.reel_ogretmenguid_kurlar = Tools.getstring(_guid_kur_ogretmenleri);
                                        }

                                        // TOP 1 with GROUP BY but no ORDER BY does not fix which
                                        // snfsube_guid is returned when several match. Matching
                                        // uses the subject Short and the last class's levels,
                                        // limited to rows where snfsube_sanalsinifmi=1.
                                        C.CommandText = @"select top 1 snfsube_guid from REEL_SINIF_DERS_ILISKILERI with(nolock) 

inner join REEL_SINIIF_SUBELERI with(nolock) on snfsube_dersguid=snfders_dersguid and snfsube_okulduzeyguid=snfders_okulduzeyiguid and snfsube_sinifduzeyguid=snfders_sinifduzeyiguid

where snfders_diskaynakkodu=@dersdiskaynakkodu and snfders_okulduzeyiguid=@okulduzeyi and snfders_sinifduzeyiguid=@sinifduzeyi
and snfsube_sanalsinifmi=1
group by snfsube_guid";
                                        C.Parameters.Clear();
                                        C.Parameters.AddWithValue("@dersdiskaynakkodu", Tools.getstring(_subject.Short));
                                        C.Parameters.AddWithValue("@sinifduzeyi", Tools.getstring(_sinifduzeyi));
                                        C.Parameters.AddWithValue("@okulduzeyi", Tools.getstring(_okulduzeyi));
                                        _kurismi = Tools.getstring(C.ExecuteScalar());
                                        dersprg.ders_programi_kurismi = Tools.getstring(_kurismi);
                                    }

                                    // Every comma-separated teacher code must resolve for the
                                    // class through evvavosp_1084_ogretmenVarmi, or the whole
                                    // import is rolled back. When several codes resolve, the TC
                                    // value of the last one is kept.
                                    if (Tools.getstring(dersprg.reel_ogretmenkodu_sys) != "")
                                    {
                                        try
                                        {
                                            string[] _temp = dersprg.reel_ogretmenkodu_sys.Split(',');
                                            for (int i = 0; i < _temp.Length; i++)
                                            {
                                                C.CommandText = "exec evvavosp_1084_ogretmenVarmi @subekodu,@akademikyil,@ogretmenkodu,@sinifsubeguid";
                                                C.Parameters.Clear();
                                                C.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                                C.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                                                C.Parameters.AddWithValue("@ogretmenkodu", _temp[i]);
                                                C.Parameters.AddWithValue("@sinifsubeguid", Tools.getstring(_sinifnoSys));

                                                SqlDataAdapter adpt = new SqlDataAdapter(C);

                                                DataTable ogrtvarmi = new DataTable();
                                                adpt.Fill(ogrtvarmi);

                                                if (ogrtvarmi.Rows.Count != 0)
                                                {
                                                    dersprg.reel_ogretmentc_sys = Tools.getstring(ogrtvarmi.Rows[0][0]);
                                                }
                                                else
                                                {
                                                    tr.Rollback();
                                                    c.Sonuc = Tools.getstring(_ogretmenadi) + "(" + _sinifnoSys + " )  isimli öğretmenler Şubede bulunmamaktadır. Lütfen öğretmeni şubeye Tanımlayınız !!!";
                                                    goto Sonuc;
                                                }
                                            }
                                        }
                                        catch (Exception err)
                                        {
                                            tr.Rollback();
                                            c.Sonuc = err.ToString();
                                            c.Basarili = false;
                                            goto Sonuc;
                                        }
                                    }
                                    else {
                                        dersprg.reel_ogretmentc_sys = "";
                                    }

                                    // A card whose period has no matching <period> leaves _period
                                    // null, and the next line throws into the outer catch. The
                                    // comparison with "0:00" is exact: "8:30"/"9:10" passes,
                                    // "0:00"/"9:10" rolls back the whole import, and "00:00" is
                                    // not treated as "0:00".
                                    Period _period = Timetable.Periods.Period.Find(sx => sx.period == item.Period);

                                    if(Tools.getstring(_period.Starttime)!="0:00" && Tools.getstring(_period.Endtime) != "0:00")
                                    {
                                        dersprg.reel_derssirasi = Tools.getstring(_period.Name);
                                        dersprg.reel_derssaati_baslangic = Tools.getstring(_period.Starttime);
                                        dersprg.reel_derssaati_bitis = Tools.getstring(_period.Endtime);
                                    } else {
                                        tr.Rollback();
                                        c.Sonuc = "Lütfen xml deki ders başlangıç-bitiş saatlerini dolu bir şekilde sisteme yükleme yapınız!!!";
                                        goto Sonuc;
                                    }

                                    // Day lookup is an exact match of Card.Days against
                                    // Daysdef.Days, and the first match wins. A missing match
                                    // leaves _daysdef null, and reading Name throws into the outer
                                    // catch.
                                    Daysdef _daysdef = Timetable.Daysdefs.Daysdef.Find(sx => sx.Days == item.Days);
                                    dersprg.reel_dersgunu = _daysdef.Name;

                                    dersprogramlisti.Add(dersprg);
                                }
                            }
                        }
                    }



                    // Insert phase. It runs only after every card resolved and still inside the
                    // same transaction, so one failed insert undoes everything written in this
                    // call.
                    foreach (DersProgramıListesi item1 in dersprogramlisti)
                    {
                        // The day name sets the start date as baslangictarihi plus 0 to 4 days,
                        // with .Date dropping the time. For example, a "Perşembe" row with
                        // baslangictarihi D gets D+3. Any other day name leaves the field as the
                        // previous row set it.
                        if (item1.reel_dersgunu == "Pazartesi")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi).Date;
                        }
                        else if (item1.reel_dersgunu == "Salı")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(1)).Date;
                        }
                        else if (item1.reel_dersgunu == "Çarşamba")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(2)).Date;
                        }
                        else if (item1.reel_dersgunu == "Perşembe")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(3)).Date;
                        }
                        else if (item1.reel_dersgunu == "Cuma")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(4)).Date;
                        }

                        // DateTime.Now is read again for each row, so rows from one import can
                        // differ slightly in their create and update times.
                        table.ders_programi_createdate = DateTime.Now;
                        table.ders_programi_createuser = o.session.userid;
                        table.ders_programi_lastupdate = DateTime.Now;
                        table.ders_programi_lastupuser = o.session.userid;
                        table.ders_programi_subekodu = Tools.getstring(subekodu);
                        table.ders_programi_akademikyil = Tools.getstring(akademikyil);
                        table.ders_programi_okulduzeykodu = Tools.getstring(item1.reel_okulduzeykodu);
                        table.ders_programi_sinifduzeykodu = Tools.getstring(item1.reel_sinifduzeykodu);
                        table.ders_programi_sinifkodu_dis = Tools.getstring(item1.reel_sinifkodu_dis);
                        table.ders_programi_sinifadi_dis = Tools.getstring(item1.reel_sinifadi_dis);
                        table.ders_programi_kur_subeleriguid = Tools.getstring(item1.ders_programi_kur_subeleriguid);
                        table.ders_programi_siniftipi = Tools.getstring(item1.reel_siniftipi);
                        table.ders_programi_period_haftasi = Tools.getstring(haftasayisi);
                        table.ders_programi_derskod_dis = Tools.getstring(item1.reel_derskod_dis);
                        table.ders_programi_dersadi_dis = Tools.getstring(item1.reel_dersadi_dis);
                        table.ders_programi_ogretmenadi_dis = Tools.getstring(item1.reel_ogretmenadi_dis);
                        // The stored external teacher code is the comma-joined list of teacher
                        // Short codes.
                        table.ders_programi_ogretmenkodu_dis = Tools.getstring(item1.reel_ogretmenkodu_sys);
                        table.ders_programi_derssirasi = Tools.getstring(item1.reel_derssirasi);
                        table.ders_programi_dersgunu = Tools.getstring(item1.reel_dersgunu);
                        table.ders_programi_derslik = Tools.getstring(item1.reel_derslik);
                        table.ders_programi_derssaati_baslangic = Tools.getstring(item1.reel_derssaati_baslangic);
                        table.ders_programi_derssaati_bitis = Tools.getstring(item1.reel_derssaati_bitis);
                        table.ders_programi_lesson_id = Tools.getstring(item1.lesson_id);
                        table.ders_programi_islem_tarihi = Tools.getdate(islemtarihi);
                        table.ders_programi_kurismi = Tools.getstring(item1.ders_programi_kurismi);

                        // Finds the course GUID by the course code, class level and school level
                        // of the row. ExecuteScalar returns null when there is no match, and that
                        // passes through Tools.getstring and Tools.getguid like any other result.
                        C.CommandText = @"select ders_guid from REEL_SINIF_DERS_ILISKILERI with(nolock)

                        inner join REEL_DERSLER with(nolock) on ders_guid = snfders_dersguid

                        where snfders_diskaynakkodu = @snfders_diskaynakkodu and snfders_sinifduzeyiguid=@sinifduzeyi and snfders_okulduzeyiguid=@snfders_okulduzeyiguid";
                        C.Parameters.Clear();
                        C.Parameters.AddWithValue("@snfders_diskaynakkodu", Tools.getstring(item1.reel_derskod_dis));
                        C.Parameters.AddWithValue("@sinifduzeyi", Tools.getstring(item1.reel_sinifduzeykodu));
                        C.Parameters.AddWithValue("@snfders_okulduzeyiguid", Tools.getstring(item1.reel_okulduzeykodu));
                 
                        string _dersguid = Tools.getstring(C.ExecuteScalar());

                        // Matches ogretmen_dis_kaynak_kodu against the whole comma-joined code
                        // list. A lesson with codes "S1,S2" therefore matches only a teacher whose
                        // code is exactly that string.
                        C.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_dis_kaynak_kodu=@ogretmen_dis_kaynak_kodu";
                        C.Parameters.Clear();
                        C.Parameters.AddWithValue("@ogretmen_dis_kaynak_kodu", Tools.getstring(item1.reel_ogretmenkodu_sys));
                        string _ogrtguid = Tools.getstring(C.ExecuteScalar());

                        // Looks up the section by snfsube_kodu using reel_sinifadi_dis, which
                        // holds the XML class Name, or the comma-joined Names for a multi-class
                        // lesson.
                        C.CommandText = "select snfsube_guid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_kodu=@snfsube_kodu";
                        C.Parameters.Clear();
                        C.Parameters.AddWithValue("@snfsube_kodu", Tools.getstring(item1.reel_sinifadi_dis));
                        string _growguid = Tools.getstring(C.ExecuteScalar());

                        table.ders_programi_ders_guid = Tools.getguid(_dersguid);
                        table.ders_programi_ogretmen_guid = Tools.getguid(_ogrtguid);
                        table.ders_programi_sinif_sube_guid = Tools.getguid(_growguid);
                        // A new GUID is assigned before Insert so that the link rows below can
                        // reference this schedule row through table.ders_programi_guid.
                        table.ders_programi_guid = Tools.getguid(Guid.NewGuid());

                        c = table.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }


                        // When the row carries a teacher GUID list, one link row is written per
                        // comma part; "g1,g2" gives two rows. Otherwise a single link row uses the
                        // GUID looked up from the teacher code, even when that lookup returned
                        // nothing.
                        if (Tools.getstring(item1.reel_ogretmenguid_kurlar) != "")
                        {
                            char[] araligaaygir = new char[] { ',' };
                            string[] ayir = item1.reel_ogretmenguid_kurlar.Split(araligaaygir);

                            foreach (string ayiristring in ayir)
                            {
                                programiogrt.dpo_createdate = DateTime.Now;
                                programiogrt.dpo_createuser = o.session.userid;
                                programiogrt.dpo_lastupdate = DateTime.Now;
                                programiogrt.dpo_lastupuser = o.session.userid;
                                programiogrt.dpo_ders_programi_guid = Tools.getguid(table.ders_programi_guid);
                                programiogrt.dpo_ogretmen_guid = Tools.getguid(ayiristring);
                                programiogrt.dpo_guid = Tools.getguid(Guid.NewGuid());
                                c = programiogrt.Insert(C);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                                    goto Sonuc;
                                }
                            }
                        }
                        else
                        {
                            C.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_dis_kaynak_kodu=@ogretmen_dis_kaynak_kodu";
                            C.Parameters.Clear();
                            C.Parameters.AddWithValue("@ogretmen_dis_kaynak_kodu", Tools.getstring(item1.reel_ogretmenkodu_sys));
                            string _dpoogrtguid = Tools.getstring(C.ExecuteScalar());

                            programiogrt.dpo_createdate = DateTime.Now;
                            programiogrt.dpo_createuser = o.session.userid;
                            programiogrt.dpo_lastupdate = DateTime.Now;
                            programiogrt.dpo_lastupuser = o.session.userid;
                            programiogrt.dpo_ders_programi_guid = Tools.getguid(table.ders_programi_guid);
                            programiogrt.dpo_ogretmen_guid = Tools.getguid(_dpoogrtguid);
                            programiogrt.dpo_guid = Tools.getguid(Guid.NewGuid());
                            c = programiogrt.Insert(C);
                            if (!c.Basarili)
                            {
                                tr.Rollback();
                                c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                                goto Sonuc;
                            }
                        }
                    }



                    // The success result is set before Commit. If Commit throws, the outer catch
                    // replaces it with the exception text and Basarili false.
                    c.Sonuc = "Aktarım Tamamlanmıştır";
                    c.Basarili = true;

                    tr.Commit();
                    // The connection would be closed by the using block anyway. The goto skips the
                    // catch and lands on the single return.
                    Conn.Close();
                    goto Sonuc;
                }


            }
            catch (Exception hata)
            {
                c.Sonuc = hata.ToString();
                c.Basarili = false;
            }
        // Single exit point. Every early return in the method is a goto to this label, so c holds
        // whatever the jumping branch set.
        Sonuc:
            return c;
        }

        /// <summary>
        /// Same dispatch as Kaydet. The remote branch calls the same api_1084/Kaydet path with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn KaydetSil(Timetable Timetable, string haftasayisi, string subekodu, string akademikyil, DateTime islemtarihi, DateTime baslangictarihi)
        {
            DefaultReturn c = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetSilLocal(Timetable, haftasayisi, subekodu, akademikyil, islemtarihi, baslangictarihi);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1084/Kaydet", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Import variant that first deletes the week's existing rows. It checks classes only on
        /// single-class lessons, takes course codes from the XML subject, calls the teacher
        /// procedure without a class argument, and writes no REEL_DERS_PROGRAMI_OGRETMENLERI link
        /// rows and no kur fields.
        /// </summary>
        public DefaultReturn KaydetSilLocal(Timetable Timetable, string haftasayisi, string subekodu, string akademikyil, DateTime islemtarihi, DateTime baslangictarihi)
        {
            DefaultReturn c = new DefaultReturn();


            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    Conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand C = Conn.CreateCommand();

                    DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI table = new DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI(C);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_OGRETMENLER ogretmen = new DalleDex.Evvavo.Sistem.Kartlar.REEL_OGRETMENLER(C);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI sinif = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SINIIF_SUBELERI(C);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI ogrtsube = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OGRETMENLERI(C);
                    DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_SINIFLAR diskaynaksinif = new DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_SINIFLAR(C);
                    DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_PERIODLAR period = new DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_PERIODLAR(C);
                    DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_OGRETMENLER diskaynakogrt = new DalleDex.Evvavo.Entegrasyon.REEL_DISKAYNAK_OGRETMENLER(C);

                    if (string.IsNullOrEmpty(Tools.getstring(haftasayisi)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Hafta Sayasını Giriniz";
                        goto Sonuc;
                    }

                    // The delete runs before the transaction begins and before the other input
                    // checks, so it takes effect on its own. It stays in effect even if
                    // akademikyil, subekodu or Timetable is empty, or if the import later rolls
                    // back. It filters only by week number, across every branch and year.
                    C.CommandText = "delete from REEL_DERS_PROGRAMI where ders_programi_period_haftasi=@ders_programi_period_haftasi";
                    C.Parameters.Clear();
                    C.Parameters.AddWithValue("@ders_programi_period_haftasi", Tools.Tamsayi(haftasayisi));
                    C.ExecuteNonQuery();

                    if (string.IsNullOrEmpty(Tools.getstring(akademikyil)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Akademik Yıl Seçiniz";
                        goto Sonuc;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(subekodu)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Şube Seçiniz";
                        goto Sonuc;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(Timetable)))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Ders Programını Seçiniz";
                        goto Sonuc;
                    }

                    // Temizle
                    ogretmen.Temizle();
                    sinif.Temizle();
                    ogrtsube.Temizle();
                    table.Temizle();
                    diskaynaksinif.Temizle();
                    period.Temizle();
                    diskaynakogrt.Temizle();

                    // From here on the flow follows KaydetLocal: all reads and inserts share C and
                    // this Serializable transaction, and each failure rolls back before jumping to
                    // Sonuc.
                    SqlTransaction tr = Conn.BeginTransaction(IsolationLevel.Serializable);
                    C.Transaction = tr;

                    // Branch and year for the source class, teacher and period rows come from
                    // session.evvavo, and duplicates collapse only when every projected field is
                    // equal.
                    var diskaynaksubeler = Timetable.Classes.Class.Select(sx => new { sx.Id, sx.Name, sx.Short }).Distinct();
                    foreach (var item in diskaynaksubeler)
                    {
                        diskaynaksinif.sinif_guid = Tools.getstring(Guid.NewGuid());
                        diskaynaksinif.sinif_subekodu = Tools.getstring(session.evvavo.subekodu);
                        diskaynaksinif.sinif_akademikyil = Tools.getstring(session.evvavo.akademikyil);
                        diskaynaksinif.sinif_period_haftasi = Tools.getstring(haftasayisi);
                        diskaynaksinif.sinif_kodu = Tools.getstring(item.Id);
                        diskaynaksinif.sinif_adi = Tools.getstring(item.Name);
                        diskaynaksinif.sinif_reelist_kodu = Tools.getstring(item.Short);
                        c = diskaynaksinif.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }
                    }

                    var diskaynakogretmenler = Timetable.Teachers.Teacher.Select(sx => new { sx.Id, sx.Name, sx.Lastname, sx.Color, sx.Email, sx.Mobile, sx.Short }).Distinct();
                    foreach (var item in diskaynakogretmenler)
                    {
                        diskaynakogrt.ogrt_guid = Tools.getguid(Guid.NewGuid());
                        diskaynakogrt.ogrt_subekodu = Tools.getstring(session.evvavo.subekodu);
                        diskaynakogrt.ogrt_akademikyil = Tools.getstring(session.evvavo.akademikyil);
                        diskaynakogrt.ogrt_period_haftasi = Tools.getstring(haftasayisi);
                        diskaynakogrt.ogrt_isim = Tools.getstring(item.Name);
                        diskaynakogrt.ogrt_soyisim = Tools.getstring(item.Lastname);
                        diskaynakogrt.ogrt_renk = Tools.getstring(item.Color);
                        diskaynakogrt.ogrt_email = Tools.getstring(item.Email);
                        diskaynakogrt.ogrt_number = Tools.getstring(item.Mobile);
                        diskaynakogrt.ogrt_diskaynakkodu = Tools.getstring(item.Short);
                        c = diskaynakogrt.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }
                    }

                    var periodlar = Timetable.Periods.Period.Select(sx => new { sx.Name, sx.Starttime, sx.Endtime }).Distinct();
                    foreach (var item in periodlar)
                    {
                        period.period_guid = Tools.getguid(Guid.NewGuid());
                        period.period_subekodu = Tools.getstring(session.evvavo.subekodu);
                        period.period_akademikyil = Tools.getstring(session.evvavo.akademikyil);
                        period.period_period_haftasi = Tools.getstring(haftasayisi);
                        period.period_name = Tools.getstring(item.Name);
                        period.period_baslangic = Tools.getstring(item.Starttime);
                        period.period_bitis = Tools.getstring(item.Endtime);
                        c = period.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }
                    }

                    List<DersProgramıListesi> dersprogramlisti = new List<DersProgramıListesi>();
                    string kaynakdersliku_varmi = "0";
                    var lessonlistesi = Timetable.Lessons.Lesson.Select(sx => sx.Id).Distinct();


                    foreach (string lessons in lessonlistesi)
                    {

                        Lesson lesson = Timetable.Lessons.Lesson.Find(sx => sx.Id == lessons);
                        string _sinifadi = "";
                        string _sinifgsaatucr = "";
                        string _sinifnoSys = "";

                        // The class id list is split on commas, and a second entry sets
                        // kaynakdersliku_varmi to "1". Single-class lessons are checked through
                        // the class and course procedures; multi-class lessons are stored from XML
                        // values alone.
                        kaynakdersliku_varmi = "0";

                        string[] ClassCount = lesson.Classids.Split(',');

                        if (ClassCount[0] != "")
                        {
                            //Class
                            if (ClassCount.Length != 0)
                            {

                                // Unlike KaydetLocal, this loop only joins class Ids, Names and
                                // Shorts, and runs no database check per class; the one class
                                // check happens later for single-class lessons.
                                for (int i = 0; i < ClassCount.Length; i++)
                                {
                                    if (i != 0)
                                    {
                                        _sinifadi += ",";
                                        _sinifgsaatucr += ",";
                                        _sinifnoSys += ",";
                                        kaynakdersliku_varmi = "1";
                                    }
                                    if (ClassCount[i] != "")
                                    {
                                        Class classes = Timetable.Classes.Class.Find(sx => sx.Id == ClassCount[i]);
                                        _sinifadi += classes.Id;
                                        _sinifgsaatucr += classes.Name;
                                        _sinifnoSys += classes.Short;
                                    }

                                }

                                string _derslik = "";
                                //Classroom

                                string[] ClassroomCount = lesson.Classroomids.Split(',');
                                if (ClassroomCount.Length != 0)
                                {
                                    for (int i = 0; i < ClassroomCount.Length; i++)
                                    {
                                        if (i != 0)
                                        {
                                            _derslik += ",";
                                        }
                                        if (ClassroomCount[i] != "")
                                        {
                                            Classroom classrooms = Timetable.Classrooms.Classroom.Find(sx => sx.Id == ClassroomCount[i]);
                                            _derslik += classrooms.Name;
                                        }
                                    }
                                }

                                //Teacher
                                string _ogretmenadi = "";
                                string _ogretmenkodu = "";
                                string _guid_kur_ogretmenleri = "";
                                string[] _ogretmenTemp = lesson.Teacherids.Split(',');

                                for (int i = 0; i < _ogretmenTemp.Length; i++)
                                {
                                    if (i != 0)
                                    {
                                        _ogretmenadi += ",";
                                        _ogretmenkodu += ",";
                                        _guid_kur_ogretmenleri += ",";
                                    }
                                    if (_ogretmenTemp[i] != "")
                                    {
                                        Teacher teachers = Timetable.Teachers.Teacher.Find(sx => sx.Id == _ogretmenTemp[i]);
                                        _ogretmenadi += teachers.Name;
                                        _ogretmenkodu += teachers.Short;

                                        // These GUIDs feed reel_ogretmenguid_kurlar only on the
                                        // multi-class path, and nothing in this method reads that
                                        // field back.
                                        C.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_dis_kaynak_kodu=@ogretmen_dis_kaynak_kodu";
                                        C.Parameters.Clear();
                                        C.Parameters.AddWithValue("@ogretmen_dis_kaynak_kodu", teachers.Short);
                                        _guid_kur_ogretmenleri += Tools.getstring(C.ExecuteScalar());

                                    }

                                }

                                Subject _subject = Timetable.Subjects.Subject.Find(sx => sx.Id == lesson.Subjectid);

                                List<Card> cardss = Timetable.Cards.Card.FindAll(sx => sx.Lessonid == lessons);

                                foreach (Card item in cardss)
                                {
                                    DersProgramıListesi dersprg = new DersProgramıListesi();
                                    dersprg.lesson_id = lessons;
                                    //Class
                                    if (_sinifadi != "" || _sinifadi != null)
                                    {
                                        if (kaynakdersliku_varmi == "0")
                                        {
                                            try
                                            {
                                                // This call uses session.evvavo values for branch
                                                // and year, whereas KaydetLocal passes the subekodu
                                                // and akademikyil arguments here.
                                                C.CommandText = "exec evvavosp_1084_sinifvarmi @subekodu,@akademik_yil,@sinifsubekodu";
                                                C.Parameters.Clear();
                                                C.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                                C.Parameters.AddWithValue("@akademik_yil", Tools.getstring(session.evvavo.akademikyil));
                                                C.Parameters.AddWithValue("@sinifsubekodu", Tools.getstring(_sinifnoSys));

                                                SqlDataAdapter adpt = new SqlDataAdapter(C);
                                                DataTable svarmi = new DataTable();
                                                adpt.Fill(svarmi);
                                                if (svarmi.Rows.Count != 0)
                                                {

                                                    if (svarmi.Rows.Count < 2)
                                                    {
                                                        dersprg.reel_sinifkodu_dis = _sinifadi;
                                                        dersprg.reel_sinifadi_dis = _sinifgsaatucr;
                                                        dersprg.reel_sinifadi_sys = Tools.getstring(svarmi.Rows[0][13]);
                                                        dersprg.reel_sinifkodu_sys = Tools.getstring(svarmi.Rows[0][12]);
                                                        dersprg.reel_okulduzeykodu = Tools.getstring(svarmi.Rows[0][8]);
                                                        dersprg.reel_sinifduzeykodu = Tools.getstring(svarmi.Rows[0][9]);
                                                        dersprg.reel_siniftipi = "1";
                                                    }
                                                    else
                                                    {
                                                        tr.Rollback();
                                                        c.Sonuc = Tools.getstring(_sinifgsaatucr) + " sınıfı sistemde birden fazla kayıt bulunmaktadır. Lütfen sınıfın kontrol ettikten sonra tekrar deneyiniz!!!";
                                                        goto Sonuc;
                                                    }
                                                }
                                                else
                                                {
                                                    tr.Rollback();
                                                    c.Sonuc = Tools.getstring(_sinifgsaatucr) + " sınıfı sistemde kayıtlı değildir. Lütfen sınıfı sisteme kayıt ettikten sonra tekrar deneyiniz!!!";
                                                    goto Sonuc;
                                                }
                                            }
                                            catch (Exception err)
                                            {
                                                tr.Rollback();
                                                c.Sonuc = err.ToString();
                                                c.Basarili = false;
                                                goto Sonuc;
                                            }
                                        }
                                        else
                                        {
                                            // Multi-class rows here keep empty level codes, so the
                                            // course GUID lookup in the insert loop searches with
                                            // an empty class level.
                                            dersprg.reel_sinifkodu_dis = _sinifadi;
                                            dersprg.reel_sinifadi_dis = _sinifgsaatucr;
                                            dersprg.reel_sinifadi_sys = _sinifnoSys;
                                            dersprg.reel_sinifkodu_sys = "";
                                            dersprg.reel_okulduzeykodu = "";
                                            dersprg.reel_sinifduzeykodu = "";
                                            dersprg.reel_siniftipi = "0";
                                        }
                                    }
                                    else
                                    {
                                        dersprg.reel_sinifkodu_dis = "";
                                        dersprg.reel_sinifadi_dis = "";
                                        dersprg.reel_sinifadi_sys = "";
                                        dersprg.reel_sinifkodu_sys = "";
                                        dersprg.reel_okulduzeykodu = "";
                                        dersprg.reel_sinifduzeykodu = "";
                                        dersprg.reel_sinifduzeykodu = "";
                                    }
                                    dersprg.reel_derslik = _derslik;
                                    //Teacher

                                    if (kaynakdersliku_varmi == "0")
                                    {
                                        try
                                        {
                                            // The course procedure must return exactly one row.
                                            // Zero rows and several rows both roll back the
                                            // import, with messages that name the subject.
                                            C.CommandText = "exec evvavosp_1084_sinifDersVarMi @subekodu,@akademikyil,@okulduzeykodu,@sinifduzeykodu,@snf_kodu,@ders_kodu";
                                            C.Parameters.Clear();
                                            C.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                            C.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                                            C.Parameters.AddWithValue("@okulduzeykodu", Tools.getstring(dersprg.reel_okulduzeykodu));
                                            C.Parameters.AddWithValue("@sinifduzeykodu", Tools.getstring(dersprg.reel_sinifduzeykodu));
                                            C.Parameters.AddWithValue("@snf_kodu", Tools.getstring(dersprg.reel_sinifkodu_sys));
                                            C.Parameters.AddWithValue("@ders_kodu", Tools.getstring(_subject.Short));

                                            SqlDataAdapter adpt = new SqlDataAdapter(C);

                                            DataTable s_d_varmi = new DataTable();
                                            adpt.Fill(s_d_varmi);

                                            if (s_d_varmi.Rows.Count != 0)
                                            {
                                                if (s_d_varmi.Rows.Count < 2)
                                                {
                                                    // The course code and name stored as _dis come from
                                                    // the XML subject, not from the procedure. The
                                                    // procedure supplies the _sys values, the course
                                                    // GUID, the teacher text and the branch code.
                                                    dersprg.reel_derskod_dis = Tools.getstring(_subject.Short);
                                                    dersprg.reel_dersadi_dis = Tools.getstring(_subject.Name);
                                                    dersprg.reel_derskod_sys = Tools.getstring(s_d_varmi.Rows[0][3]);
                                                    dersprg.reel_dersadi_sys = Tools.getstring(s_d_varmi.Rows[0][0]);
                                                    dersprg.reel_ogretmenadi_dis = Tools.getstring(_ogretmenadi);
                                                    dersprg.reel_ogretmenadisoyadi_sys = Tools.getstring(s_d_varmi.Rows[0][1]);
                                                    dersprg.reel_ogretmenkodu_sys = Tools.getstring(_ogretmenkodu);
                                                    dersprg.ders_dersguid = Tools.getstring(s_d_varmi.Rows[0][4]);
                                                    dersprg.reel_ogretmenguid_kurlar = Tools.getstring(s_d_varmi.Rows[0][5]);
                                                    dersprg.reel_subekodu = Tools.getstring(s_d_varmi.Rows[0][6]);
                                                }
                                                else
                                                {
                                                    tr.Rollback();
                                                    c.Sonuc = Tools.getstring(_subject.Name) + " isimli  ders sistemde birden fazla bulunmamaktadır.Lütfen ders bilgilerini kontrol edip tekrar deneyiniz!!!";
                                                    goto Sonuc;
                                                }
                                            }
                                            else
                                            {
                                                tr.Rollback();
                                                c.Sonuc = Tools.getstring(_subject.Name) + " / " + Tools.getstring(_subject.Short) + " isimli bir ders sistemde bulunmamaktadır.Lütfen dersi sisteme kayıt edip tekrar deneyiniz!!!";
                                                goto Sonuc;
                                            }
                                        }
                                        catch (Exception err)
                                        {
                                            tr.Rollback();
                                            c.Sonuc = err.ToString();
                                            c.Basarili = false;
                                            goto Sonuc;
                                        }
                                    }
                                    else
                                    {
                                        // Multi-class lessons make no course lookup at all. The
                                        // row takes the XML subject and teacher values and keeps
                                        // its teacher code list, but the teacher check below still
                                        // skips it because the flag is "1".
                                        dersprg.reel_derskod_dis = Tools.getstring(_subject.Short);
                                        dersprg.reel_dersadi_dis = Tools.getstring(_subject.Name);
                                        dersprg.reel_derskod_sys = "";
                                        dersprg.reel_dersadi_sys = "";
                                        dersprg.reel_ogretmenadisoyadi_sys = "";
                                        dersprg.reel_ogretmenkodu_sys = _ogretmenkodu;
                                        dersprg.reel_ogretmenadi_dis = Tools.getstring(_ogretmenadi);
                                        dersprg.reel_ogretmenguid_kurlar = Tools.getstring(_guid_kur_ogretmenleri);
                                    }

                                    // The teacher procedure takes three parameters here, with no
                                    // class argument. Each comma-separated code must return a row,
                                    // and the first column of the last code checked becomes
                                    // reel_ogretmentc_sys.
                                    if (kaynakdersliku_varmi == "0" && Tools.getstring(dersprg.reel_ogretmenkodu_sys) != "")
                                    {
                                        try
                                        {
                                            string[] _temp = dersprg.reel_ogretmenkodu_sys.Split(',');
                                            for (int i = 0; i < _temp.Length; i++)
                                            {
                                                C.CommandText = "exec evvavosp_1084_ogretmenVarmi @subekodu,@akademikyil,@ogretmenkodu";
                                                C.Parameters.Clear();
                                                C.Parameters.AddWithValue("@subekodu", Tools.getstring(session.evvavo.subekodu));
                                                C.Parameters.AddWithValue("@akademikyil", Tools.getstring(session.evvavo.akademikyil));
                                                C.Parameters.AddWithValue("@ogretmenkodu", _temp[i]);


                                                SqlDataAdapter adpt = new SqlDataAdapter(C);

                                                DataTable ogrtvarmi = new DataTable();
                                                adpt.Fill(ogrtvarmi);

                                                if (ogrtvarmi.Rows.Count != 0)
                                                {
                                                    dersprg.reel_ogretmentc_sys = Tools.getstring(ogrtvarmi.Rows[0][0]);
                                                }
                                                else
                                                {
                                                    tr.Rollback();
                                                    c.Sonuc = Tools.getstring(_ogretmenadi) + " isimli öğretmen sistemde bulunmamaktadır. Lütfen öğretmeni sisteme kayıt edip tekrar deneyiniz!!!";
                                                    goto Sonuc;
                                                }
                                            }
                                        }
                                        catch (Exception err)
                                        {
                                            tr.Rollback();
                                            c.Sonuc = err.ToString();
                                            c.Basarili = false;
                                            goto Sonuc;
                                        }
                                    }
                                    else
                                    {
                                        dersprg.reel_ogretmentc_sys = "";
                                    }

                                    // The same period rules apply as in KaydetLocal: no matching
                                    // period throws, and a "0:00" start or end rolls back.
                                    Period _period = Timetable.Periods.Period.Find(sx => sx.period == item.Period);

                                    if (Tools.getstring(_period.Starttime) != "0:00" && Tools.getstring(_period.Endtime) != "0:00")
                                    {
                                        dersprg.reel_derssirasi = Tools.getstring(_period.Name);
                                        dersprg.reel_derssaati_baslangic = Tools.getstring(_period.Starttime);
                                        dersprg.reel_derssaati_bitis = Tools.getstring(_period.Endtime);
                                    }
                                    else
                                    {
                                        tr.Rollback();
                                        c.Sonuc = "Lütfen xml deki ders başlangıç-bitiş saatlerini dolu bir şekilde sisteme yükleme yapınız!!!";
                                        goto Sonuc;
                                    }

                                    Daysdef _daysdef = Timetable.Daysdefs.Daysdef.Find(sx => sx.Days == item.Days);
                                    dersprg.reel_dersgunu = _daysdef.Name;

                                    dersprogramlisti.Add(dersprg);
                                }
                            }
                        }
                    }



                    // Insert loop. It has the same day-offset rule as KaydetLocal but writes no
                    // kur fields and no teacher link rows.
                    foreach (DersProgramıListesi item1 in dersprogramlisti)
                    {
                        if (item1.reel_dersgunu == "Pazartesi")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi).Date;
                        }
                        else if (item1.reel_dersgunu == "Salı")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(1)).Date;
                        }
                        else if (item1.reel_dersgunu == "Çarşamba")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(2)).Date;
                        }
                        else if (item1.reel_dersgunu == "Perşembe")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(3)).Date;
                        }
                        else if (item1.reel_dersgunu == "Cuma")
                        {
                            table.ders_programi_baslangic_tarihi = Tools.getdate(baslangictarihi.AddDays(4)).Date;
                        }

                        table.ders_programi_createdate = DateTime.Now;
                        table.ders_programi_createuser = o.session.userid;
                        table.ders_programi_lastupdate = DateTime.Now;
                        table.ders_programi_lastupuser = o.session.userid;
                        table.ders_programi_subekodu = Tools.getstring(subekodu);
                        table.ders_programi_akademikyil = Tools.getstring(akademikyil);
                        table.ders_programi_okulduzeykodu = Tools.getstring(item1.reel_okulduzeykodu);
                        table.ders_programi_sinifduzeykodu = Tools.getstring(item1.reel_sinifduzeykodu);
                        table.ders_programi_sinifkodu_dis = Tools.getstring(item1.reel_sinifkodu_dis);
                        table.ders_programi_sinifadi_dis = Tools.getstring(item1.reel_sinifadi_dis);
                        table.ders_programi_siniftipi = Tools.getstring(item1.reel_siniftipi);
                        table.ders_programi_period_haftasi = Tools.getstring(haftasayisi);
                        table.ders_programi_derskod_dis = Tools.getstring(item1.reel_derskod_dis);
                        table.ders_programi_dersadi_dis = Tools.getstring(item1.reel_dersadi_dis);
                        table.ders_programi_ogretmenadi_dis = Tools.getstring(item1.reel_ogretmenadi_dis);
                        table.ders_programi_ogretmenkodu_dis = Tools.getstring(item1.reel_ogretmenkodu_sys);
                        table.ders_programi_derssirasi = Tools.getstring(item1.reel_derssirasi);
                        table.ders_programi_dersgunu = Tools.getstring(item1.reel_dersgunu);
                        table.ders_programi_derslik = Tools.getstring(item1.reel_derslik);
                        table.ders_programi_derssaati_baslangic = Tools.getstring(item1.reel_derssaati_baslangic);
                        table.ders_programi_derssaati_bitis = Tools.getstring(item1.reel_derssaati_bitis);
                        table.ders_programi_lesson_id = Tools.getstring(item1.lesson_id);
                        table.ders_programi_islem_tarihi = Tools.getdate(islemtarihi);

                        // The course GUID lookup filters only by the course code and class level,
                        // without the school level condition that KaydetLocal adds.
                        C.CommandText = @"select ders_guid from REEL_SINIF_DERS_ILISKILERI with(nolock)

                        inner join REEL_DERSLER with(nolock) on ders_guid = snfders_dersguid

                        where snfders_diskaynakkodu = @snfders_diskaynakkodu and snfders_sinifduzeyiguid=@sinifduzeyi";
                        C.Parameters.Clear();
                        C.Parameters.AddWithValue("@snfders_diskaynakkodu", Tools.getstring(item1.reel_derskod_dis));
                        C.Parameters.AddWithValue("@sinifduzeyi", Tools.getstring(item1.reel_sinifduzeykodu));
                        string _dersguid = Tools.getstring(C.ExecuteScalar());

                        C.CommandText = "select ogretmen_guid from REEL_OGRETMENLER with(nolock) where ogretmen_dis_kaynak_kodu=@ogretmen_dis_kaynak_kodu";
                        C.Parameters.Clear();
                        C.Parameters.AddWithValue("@ogretmen_dis_kaynak_kodu", Tools.getstring(item1.reel_ogretmenkodu_sys));
                        string _ogrtguid = Tools.getstring(C.ExecuteScalar());

                        C.CommandText = "select snfsube_guid from REEL_SINIIF_SUBELERI with(nolock) where snfsube_kodu=@snfsube_kodu";
                        C.Parameters.Clear();
                        C.Parameters.AddWithValue("@snfsube_kodu", Tools.getstring(item1.reel_sinifadi_dis));
                        string _growguid = Tools.getstring(C.ExecuteScalar());

                        table.ders_programi_ders_guid = Tools.getguid(_dersguid);
                        table.ders_programi_ogretmen_guid = Tools.getguid(_ogrtguid);
                        table.ders_programi_sinif_sube_guid = Tools.getguid(_growguid);
                        table.ders_programi_guid = Tools.getguid(Guid.NewGuid());

                        c = table.Insert(C);
                        if (!c.Basarili)
                        {
                            tr.Rollback();
                            c.Sonuc = "Kayıt Atarken Bir Hata Oluştu!";
                            goto Sonuc;
                        }
                    }



                    c.Sonuc = "Aktarım Tamamlanmıştır";
                    c.Basarili = true;

                    tr.Commit();
                    Conn.Close();
                    goto Sonuc;
                }


            }
            catch (Exception hata)
            {
                c.Sonuc = hata.ToString();
                c.Basarili = false;
            }
        Sonuc:
            return c;
        }

        /// <summary>
        /// Dispatches on o.session.localdencalis. The remote branch sends an empty argument list,
        /// so the hafta value does not go along.
        /// </summary>
        public DefaultReturn Listele(string hafta)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLocal(hafta);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1084/Listele", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Returns every REEL_DERS_PROGRAMI row of the given week, serialized to JSON with
        /// Tools.tojson. The result is not limited to one branch or year.
        /// </summary>
        public DefaultReturn ListeleLocal(string hafta)
        {
            DefaultReturn c = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand com = conn.CreateCommand();
                    // The database is switched through the command's connection before the query
                    // runs, so the query reads o.session.masterdb.
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI ders = new DalleDex.Evvavo.Entegrasyon.REEL_DERS_PROGRAMI(com);

                    com.CommandText = "select * from REEL_DERS_PROGRAMI with(nolock) where ders_programi_period_haftasi=@ders_programi_period_haftasi";
                    com.Parameters.Clear();
                    // The week value is passed through Tools.Tamsayi, the same conversion the
                    // delete in KaydetSilLocal uses.
                    com.Parameters.AddWithValue("@ders_programi_period_haftasi", Tools.Tamsayi(hafta));

                    SqlDataAdapter adapter = new SqlDataAdapter(com);

                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(dt);
                }
                catch (Exception Ex)
                {
                    string mes = Ex.Message;
                    // SQL Server reports a missing table with a message starting "Invalid object
                    // name". That case is mapped to the TablolarıKontrolEt error code so the
                    // caller can tell it apart from other failures.
                    if (mes.StartsWith("Invalid object name"))
                    {
                        c.Sonuc = "Ders Programı Tanımlamalısınız ...";
                        c.Basarili = false;
                        c.Hatakodu = DefaultReturn.Hatakodlari.TablolarıKontrolEt;
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = Ex.ToString();
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Dispatches on o.session.localdencalis. The remote branch calls the api_1084/Listele path
        /// with an empty argument list, so the XML does not go along.
        /// </summary>
        public DefaultReturn Kontrol(string xml)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KontrolLokal(xml);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1084/Listele", new List<string>(), session, this.GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Parses the raw XML and returns a JSON list of Satir rows: one per card and per class id
        /// of the card's lesson. Any exception, including a parse failure, comes back as Basarili
        /// false with satirno in front of the exception text.
        /// </summary>
        public DefaultReturn KontrolLokal(string xml)
        {
            DefaultReturn c = new DefaultReturn();

            try
            {
                mdl_1075_derstanimlari mdl1075 = new mdl_1075_derstanimlari(o, o.session);
                // c receives the course list here, but it is replaced either by the preview result
                // at the end or by the catch.
                c = mdl1075.DersListesi();
                string begin = "<subjects";
                string end = "</subjects>";

                int start = xml.IndexOf(begin);
                int end2 = xml.IndexOf(end);

                // Cuts from the first "<subjects" up to and including the first "</subjects>". For
                // example, with start 100 and end2 400 the length is 400-100+11=311, which ends
                // right after the closing '>'. If either tag is missing, IndexOf returns -1 and
                // Substring throws into the catch.
                string result = xml.Substring(start, (end2 - start + end.Length));

                var serializer = new Serializer();

                DersTag bottles = serializer.Deserialize<DersTag>(result);

                var table = serializer.Deserialize<Timetable>(xml);

                List<Satir> satirlistem = new List<Satir>();
                satirno = 0;
                // First pass over lessons. It matches teacher and classroom against the whole id
                // string, so "t1,t2" finds no teacher and those fields stay unset. The same Satir
                // instance is added once per card, so the entries for one lesson point to a single
                // object.
                foreach (Lesson item in table.Lessons.Lesson)
                {
                    Subject findsubject = table.Subjects.Subject.Find(x => x.Id == item.Subjectid);
                    Teacher findteacher = table.Teachers.Teacher.Find(x => x.Id == item.Teacherids);
                    Classroom findclassroom = table.Classrooms.Classroom.Find(x => x.Id == item.Classroomids);
                    Satir satir = new Satir();
                    // A lesson whose Subjectid is not in <subjects> leaves findsubject null. This
                    // line then throws, and the error text shows satirno, the number of lessons
                    // already finished.
                    satir.SubjectId = findsubject.Id;
                    satir.SubjectName = findsubject.Name;
                    satir.SubjectPartnerId = findsubject.Partner_id;
                    satir.SubjectShort = findsubject.Short;
                    if (findteacher != null)
                    {

                        satir.TeacherColor = findteacher.Color;
                        satir.TeacherEmail = findteacher.Email;
                        satir.TeacherFirstname = findteacher.Firstname;
                        satir.TeacherGender = findteacher.Gender;
                        satir.TeacherId = findteacher.Id;
                        satir.TeacherLastname = findteacher.Lastname;
                        satir.TeacherMobile = findteacher.Mobile;
                        satir.TeacherName = findteacher.Name;
                        satir.TeacherPartnerId = findteacher.Partner_id;
                        satir.TeacherShort = findteacher.Short;
                    }
                    if (findclassroom != null)
                    {
                        satir.ClassroomCapacity = findclassroom.Capacity;
                        satir.ClassroomId = findclassroom.Id;
                        satir.ClassroomName = findclassroom.Name;
                        satir.ClassroomPartnerId = findclassroom.Partner_id;
                        satir.ClassroomShort = findclassroom.Short;
                    }

                    string[] ClassCount = item.Classids.Split(',');

                    for (int i = 0; i < ClassCount.Count(); i++)
                    {
                        // Compares with the whole Classids string, not with ClassCount[i], so a
                        // class is found only when the lesson lists exactly one id. Every
                        // iteration of this loop gets the same result.
                        Class findclasses = table.Classes.Class.Find(x => x.Id == item.Classids);
                        if (findclasses != null)
                        {
                            satir.ClassClassroomids = findclasses.Classroomids;
                            satir.ClassGrade = findclasses.Grade;
                            satir.ClassId = findclasses.Id;
                            satir.ClassName = findclasses.Name;
                            satir.ClassPartnerId = findclasses.Partner_id;
                            satir.ClassShort = findclasses.Short;
                            satir.ClassTeacherid = findclasses.Teacherid;
                        }

                        List<Card> findcards = table.Cards.Card.FindAll(x => x.Lessonid == item.Id);

                        foreach (Card cardss in findcards)
                        {

                            Daysdef findday = table.Daysdefs.Daysdef.Find(x => x.Days == cardss.Days);
                            Period findperiod = table.Periods.Period.Find(x => x.period == cardss.Period);
                            if (findday != null)
                            {
                                satir.DaysdefDays = findday.Days;
                                satir.DaysdefId = findday.Id;
                                satir.DaysdefName = findday.Name;
                                satir.DaysdefShort = findday.Short;
                            }
                            if (findperiod != null)
                            {
                                satir.PeriodEndtime = findperiod.Endtime;
                                satir.PeriodName = findperiod.Name;
                                satir.Periodperiod = findperiod.period;
                                satir.PeriodShort = findperiod.Short;
                                satir.PeriodStarttime = findperiod.Starttime;
                            }
                            satirlistem.Add(satir);
                        }

                    }
                    satirno++;
                }

                List<Satir> satirlistem2 = new List<Satir>();

                // Second pass, which builds the returned list. For each card it resolves the
                // lesson and subject, then adds a new Satir for every comma entry in Classids; a
                // lesson with "c1,c2" gives two rows for each card. Teacher and classroom fields
                // are left unset in this pass.
                foreach (Card card in table.Cards.Card)
                {
                    // A card whose Lessonid matches no lesson leaves findlesson null, and the
                    // subject lookup on the next line throws into the catch.
                    Lesson findlesson = table.Lessons.Lesson.Find(x => x.Id == card.Lessonid);

                    Subject findsubject = table.Subjects.Subject.Find(x => x.Id == findlesson.Subjectid);

                    string[] sinifID = findlesson.Classids.Split(',');

                    for (int i = 0; i < sinifID.Count(); i++)
                    {
                        Satir satir = new Satir();
                        satir.SubjectId = findsubject.Id;
                        satir.SubjectName = findsubject.Name;
                        satir.SubjectPartnerId = findsubject.Partner_id;
                        satir.SubjectShort = findsubject.Short;

                        Class findclasses = table.Classes.Class.Find(x => x.Id == sinifID[i]);
                        if (findclasses != null)
                        {
                            satir.ClassClassroomids = findclasses.Classroomids;
                            satir.ClassGrade = findclasses.Grade;
                            satir.ClassId = findclasses.Id;
                            satir.ClassName = findclasses.Name;
                            satir.ClassPartnerId = findclasses.Partner_id;
                            satir.ClassShort = findclasses.Short;
                            satir.ClassTeacherid = findclasses.Teacherid;
                        }
                        // Day and period are optional here: a missing match leaves those Satir
                        // fields null, where the import methods would throw.
                        Daysdef findday = table.Daysdefs.Daysdef.Find(x => x.Days == card.Days);
                        Period findperiod = table.Periods.Period.Find(x => x.period == card.Period);
                        if (findday != null)
                        {
                            satir.DaysdefDays = findday.Days;
                            satir.DaysdefId = findday.Id;
                            satir.DaysdefName = findday.Name;
                            satir.DaysdefShort = findday.Short;
                        }
                        if (findperiod != null)
                        {
                            satir.PeriodEndtime = findperiod.Endtime;
                            satir.PeriodName = findperiod.Name;
                            satir.Periodperiod = findperiod.period;
                            satir.PeriodShort = findperiod.Short;
                            satir.PeriodStarttime = findperiod.Starttime;
                        }
                        satirlistem2.Add(satir);
                    }
                }

                c.Basarili = true;
                // Only the second list is serialized, one entry per card and class id.
                c.Sonuc = Tools.tojson(satirlistem2);

            }
            catch (Exception Ex)
            {
                c.Basarili = false;
                // The error text starts with satirno, the number of lessons the first pass
                // completed, followed by a line break and the full exception text.
                c.Sonuc = satirno.ToString() + Environment.NewLine + Ex.ToString();
            }

            return c;
        }

    }
}
