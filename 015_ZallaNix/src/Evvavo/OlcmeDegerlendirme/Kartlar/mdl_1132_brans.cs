/*
 * Offers save, update, fetch, delete and list operations on REEL_BRANS_TANIMLARI records, each as
 * a pair of methods. The public method checks the session's localdencalis flag. It then either
 * calls its Lokal counterpart, which hands the work and the Oturum to a new
 * BLL_REEL_BRANS_TANIMLARI instance, or posts its argument to the api_1132 endpoint named after
 * the operation. Either way, the DefaultReturn produced downstream is returned unchanged.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Evvavo.BLL;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar
{
	/// <summary>
	/// Keeps no state of its own; every operation relies on o and session passed through the base
	/// constructor.
	/// </summary>
	public class mdl_1132_brans : BaseModel
	{
		public mdl_1132_brans(Oturum o, SessionUser session) : base(o, session)
		{
		}

		public DefaultReturn Kaydet(REEL_BRANS_TANIMLARI entity)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = this.KaydetLokal(entity);
			}
			else
			{
				List<string> list = new List<string>();
				// The remote call sends the entity as one JSON string, the only element of the
				// argument list.
				list.Add(Tools.tojson(entity));
				result = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1132/Kaydet", list, session, this.GetType().Name);
			}
			return result;
		}

		/// <summary>
		/// A fresh BLL object is created on every call, so nothing is kept between operations; o is
		/// passed straight through to it.
		/// </summary>
		public DefaultReturn KaydetLokal(REEL_BRANS_TANIMLARI entity)
		{
			DefaultReturn result = new DefaultReturn();
			BLL_REEL_BRANS_TANIMLARI bLL_REEL_BRANS_TANIMLARI = new BLL_REEL_BRANS_TANIMLARI();
			result = bLL_REEL_BRANS_TANIMLARI.Kaydet(o, entity);
			return result;
		}

		/// <summary>
		/// Mirrors Kaydet, sending the same JSON form of the entity, but to the Guncelle endpoint
		/// and the BLL's Guncelle.
		/// </summary>
		public DefaultReturn Guncelle(REEL_BRANS_TANIMLARI entity)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = this.GuncelleLokal(entity);
			}
			else
			{
				List<string> list = new List<string>();
				list.Add(Tools.tojson(entity));
				result = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1132/Guncelle", list, session, this.GetType().Name);
			}
			return result;
		}

		public DefaultReturn GuncelleLokal(REEL_BRANS_TANIMLARI entity)
		{
			DefaultReturn result = new DefaultReturn();
			BLL_REEL_BRANS_TANIMLARI bLL_REEL_BRANS_TANIMLARI = new BLL_REEL_BRANS_TANIMLARI();
			result = bLL_REEL_BRANS_TANIMLARI.Guncelle(o, entity);
			return result;
		}

		public DefaultReturn Getir(Guid recordguid)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = this.GetirLokal(recordguid);
			}
			else
			{
				List<string> list = new List<string>();
				// The guid travels as Guid.ToString() text, the default hyphenated format.
				list.Add(recordguid.ToString());
				result = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1132/Getir", list, session, this.GetType().Name);
			}
			return result;
		}

		public DefaultReturn GetirLokal(Guid recordguid)
		{
			DefaultReturn result = new DefaultReturn();
			BLL_REEL_BRANS_TANIMLARI bLL_REEL_BRANS_TANIMLARI = new BLL_REEL_BRANS_TANIMLARI();
			result = bLL_REEL_BRANS_TANIMLARI.Getir(o, recordguid);
			return result;
		}

		/// <summary>
		/// Follows the same local-or-remote split; what deletion does to the record is decided in
		/// the BLL or the API, not in this method.
		/// </summary>
		public DefaultReturn Sil(Guid recordguid)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = this.SilLokal(recordguid);
			}
			else
			{
				List<string> list = new List<string>();
				list.Add(recordguid.ToString());
				result = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1132/Sil", list, session, this.GetType().Name);
			}
			return result;
		}

		public DefaultReturn SilLokal(Guid recordguid)
		{
			DefaultReturn result = new DefaultReturn();
			BLL_REEL_BRANS_TANIMLARI bLL_REEL_BRANS_TANIMLARI = new BLL_REEL_BRANS_TANIMLARI();
			result = bLL_REEL_BRANS_TANIMLARI.Sil(o, recordguid);
			return result;
		}

		public DefaultReturn Listele(bool pasiflerigetir)
		{
			DefaultReturn result = new DefaultReturn();
			if (Tools.getbool(o.session.localdencalis))
			{
				result = this.ListeleLokal(pasiflerigetir);
			}
			else
			{
				List<string> list = new List<string>();
				// The flag is sent as bool.ToString(), so the API receives "True" or "False" with
				// a capital first letter.
				list.Add(pasiflerigetir.ToString());
				result = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1132/Listele", list, session, this.GetType().Name);
			}
			return result;
		}

		/// <summary>
		/// pasiflerigetir is forwarded unchanged to the BLL's Listele, which applies it.
		/// </summary>
		public DefaultReturn ListeleLokal(bool pasiflerigetir)
		{
			DefaultReturn result = new DefaultReturn();
			BLL_REEL_BRANS_TANIMLARI bLL_REEL_BRANS_TANIMLARI = new BLL_REEL_BRANS_TANIMLARI();
			result = bLL_REEL_BRANS_TANIMLARI.Listele(o, pasiflerigetir);
			return result;
		}
	}
}
