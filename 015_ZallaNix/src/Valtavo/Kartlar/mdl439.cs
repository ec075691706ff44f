/*
 * Serves the project list for a dataset, and only when the session is set to work locally.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using WelmeVia;
using Tools = TeldaRia.Tools;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl439 : BaseModel
    {
        public mdl439(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Dataset için Proje Listeleme
        /// </summary>
        /// <returns></returns>
        public IDataResult<List<ProjectViewModel>> GetAllProjectLocal()
        {
            return new SuccessDataResult<List<ProjectViewModel>>();
        }

        /// <summary>
        /// Reads the session's localdencalis flag through Tools.getbool. When it is true the local
        /// list is returned. Otherwise an Exception with the APINOTFOUND message is thrown, so
        /// callers receive an exception rather than an error result.
        /// </summary>
        public IDataResult<List<ProjectViewModel>> GetAllProject()
        {
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                return GetAllProjectLocal();
            }
            else
            {
                throw new Exception(InformationMessage.APINOTFOUND);
            }
        }

        public class ProjectViewModel
        {
            public int Id { get; set; }
            public DateTime CreatedDate { get; set; }
            public string DepartmentName { get; set; }
            public string Type { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }
    }
}
