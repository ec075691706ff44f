/*
 * Saves a new MikroMalKabul record. DepoNo and IrsaliyeCinsi are overwritten with fixed values.
 * For a record with Id 0, today's date is set, a serial and number are fetched through
 * IrsaliyeEvrakSirasiAl for the "YURTICI" series, and the record is inserted through
 * MikroMalKabulDAL inside a TransactionScope. Two more methods return fixed string lists, and
 * every method turns exceptions into error results.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Documents;
using ReelClassLibrary.WMS.MikroMalKabuller;
using ZallaNix.DataAccess;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace ZallaNix.Business
{
    public class MikroMalKabulBLL
    {
        MikroMalKabulDAL _mikroMalKabulDAL;
        public MikroMalKabulBLL()
        {
            _mikroMalKabulDAL = new MikroMalKabulDAL();
        }

        public IDataResult<MikroMalKabulAddResponse> YurtIciMalKabul(Oturum o,MikroMalKabulAddRequest mikroMalKabulAddRequest)
        {
            try
            {
                MikroMalKabulAddResponse response = new MikroMalKabulAddResponse();
                MikroMalKabul m = mikroMalKabulAddRequest.MikroMalKabul;

                // A null or empty Aciklama is stored as an empty string.
                if (string.IsNullOrEmpty(m.Aciklama)) { m.Aciklama = string.Empty; }
                m.DepoNo = 2000;
                m.IrsaliyeCinsi = 1;

                // Both DAL calls run under this ambient scope. An early return or an exception
                // leaves it without Complete, which rolls back whatever enlisted in it.
                using (TransactionScope transactionScope = new TransactionScope())
                {

                    // A record with a non-zero Id is not saved: the scope completes and m comes
                    // back with only the fixed fields and Aciklama changed.
                    if (m.Id == 0)
                    {
                        // Date keeps the local calendar day with the time set to midnight, and
                        // this value is also the date used to fetch the number.
                        m.EvrakTarihi = DateTime.Now.Date;

                        var evrakSiraRequest = IrsaliyeEvrakSirasiAl(o,m.EvrakTarihi, "YURTICI");
                        if (!evrakSiraRequest.Success) { return new ErrorDataResult<MikroMalKabulAddResponse>(evrakSiraRequest.Message); }

                        m.EvrakSeri = evrakSiraRequest.Data.DocumentSerial;
                        m.EvrakSira = evrakSiraRequest.Data.DocumentNumber;
                        m = _mikroMalKabulDAL.Add(o,m);
                    }


                    transactionScope.Complete();
                };
                response.MikroMalKabul = m;
                return new SuccessDataResult<MikroMalKabulAddResponse>(response);
            }


            catch (Exception ex)
            {

                return new ErrorDataResult<MikroMalKabulAddResponse>(ex.ToString());
            }
        }





        public IDataResult<DocumentSerialNumberDto> IrsaliyeEvrakSirasiAl(Oturum o,DateTime date, string evrakSeri)
        {
            try
            {
                DocumentSerialNumberDto d = new DocumentSerialNumberDto();
                // The DAL's return replaces the DTO created above; 7 and an empty string are
                // passed to GetDocumentNumber unchanged.
                d = _mikroMalKabulDAL.GetDocumentNumber(o,date,evrakSeri,7,string.Empty);
                return new SuccessDataResult<DocumentSerialNumberDto>(d);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<DocumentSerialNumberDto>(ex.ToString());
            }

        }

        /// <summary>
        /// A new list is built on each call, so a caller who changes it does not affect later
        /// calls; o is not used.
        /// </summary>
        public IDataResult<List<string>> GetYukTipi(Oturum o)
        {
            try
            {
                List<string> l = new List<string>() { "PALETLİ","DÖKME" };
                return new SuccessDataResult<List<string>>(l);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<string>>(ex.ToString());
            }
        }
        public IDataResult<List<string>> GetAracTipi(Oturum o)
        {
            try
            {
                List<string> l = new List<string>() { "ÇEKİCİ","KIRKAYAK","ONTEKER","H.KAMYON","KAMYONET","PANELVAN" };
                return new SuccessDataResult<List<string>>(l);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<string>>(ex.ToString());
            }
        }
    }

}
