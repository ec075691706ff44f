/*
 * Stores and edits promotion campaigns in the ERP database and applies them to orders. The public
 * edit methods run only when o.session.localdencalis.getbool() is true. They read through stored
 * procedures and table queries, write through the entity classes inside one transaction, and turn
 * failures into error results. ApplyPromotionsAsync picks the active campaigns for an order's
 * marketplace, filters them by excluded products and earlier applications, reserves gift quota by
 * each campaign's selection mode, and records an application with its reward rows. The returned
 * ApplicationId is later passed to CompletePromotionAsync, which turns reserved quota into used
 * quota, or to CancelPromotionAsync, which releases it.
 */
using Newtonsoft.Json;  //Kesinlikle silinmeyecek..
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

using static DalleDex.Entegrasyon.PromotionRewards;
using static DalleDex.Entegrasyon.PromotionRewardQuotas;
using static ZallaNix.Entegrasyon.mdl466;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Every entry method opens its own SqlConnection and disposes it before returning, so no
    /// connection or transaction is kept between calls. The private helpers instead work on the
    /// connection and transaction their caller passes in.
    /// </summary>
    public class mdl466 : BaseModel
    {
        public mdl466(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Dispatches to GetAllLokal when o.session.localdencalis.getbool() is true. Otherwise it
        /// throws an Exception carrying InformationMessage.APINOTFOUND, so on this path the caller
        /// gets an exception rather than an error result.
        /// </summary>
        public IDataResult<List<PromotionCampaignListViewModel>> GetAll(Reel.Entities.Enums.GetAllStatus statu)
        {
            if (o.session.localdencalis.getbool()) return GetAllLokal(statu);
            else throw new Exception(InformationMessage.APINOTFOUND);
        }
        public IDataResult<List<PromotionCampaignListViewModel>> GetAllLokal(Reel.Entities.Enums.GetAllStatus statu)
        {
            // Any exception, including connection or deserialization failures, is caught and
            // returned as an ErrorDataResult holding ex.ToString(). Callers must therefore check
            // the result rather than expect a throw.
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand komut = sqlconn.CreateCommand();
                    // ChangeDatabase moves the open connection from the database named in
                    // o.connectionstring to the ERP database held in the session. Every later
                    // command on this connection runs there.
                    komut.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A CommandTimeout of 0 lets the command run with no time limit.
                    komut.CommandTimeout = 0;

                    komut.CommandText = "EXEC reelsp_466_GetAll @Statu";
                    komut.Parameters.Clear();
                    // The enum is passed as a byte, so the procedure receives the enum's numeric
                    // value rather than its name.
                    komut.Parameters.AddWithValue("@Statu", (byte)statu);

                    SqlDataAdapter DensorGridAdapter = new SqlDataAdapter(komut);
                    DataTable DensorGridDataTable = new DataTable();
                    // Fill on a DataTable loads only the first result set the procedure returns.
                    DensorGridAdapter.Fill(DensorGridDataTable);

                    // The table goes through tojson and is read back into view models. Values
                    // reach a property only when reelsp_466_GetAll returns a column with that
                    // property's name.
                    List<PromotionCampaignListViewModel> data = JsonConvert.DeserializeObject<List<PromotionCampaignListViewModel>>(DensorGridDataTable.tojson());
                    return new SuccessDataResult<List<PromotionCampaignListViewModel>>(data);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<PromotionCampaignListViewModel>>(ex.ToString());
            }
        }
        /// <summary>
        /// Same dispatch rule as GetAll: the local soft delete runs when the flag is true, and
        /// otherwise an APINOTFOUND exception is thrown.
        /// </summary>
        public IResult Delete(int id)
        {
            if (o.session.localdencalis.getbool()) return DeleteLocal(id);
            else throw new Exception(InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Soft-deletes a campaign and everything under it. The campaign row, its excluded
        /// products, its rewards and each reward's quotas all get IsActive = false with UpdatedBy
        /// and UpdatedDate stamped, and no row is removed. All updates share one transaction, and
        /// the first Update that reports failure rolls it back and returns that failure's Sonuc
        /// text.
        /// </summary>
        private IResult DeleteLocal(int id)
        {
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand komut = sqlconn.CreateCommand();
                    komut.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    komut.CommandTimeout = 0;

                    // The transaction is attached to komut, and every read and write below goes
                    // through that same command object, so all of them take part in it.
                    SqlTransaction transaction = sqlconn.BeginTransaction();
                    komut.Transaction = transaction;

                    PromotionCampaigns            kampanya = new PromotionCampaigns(komut);
                    PromotionExcludedProducts         disl = new PromotionExcludedProducts(komut);
                    PromotionRewards             hediyeler = new PromotionRewards(komut);


                    komut.CommandText = "select * from PromotionCampaigns with(NOLOCK) where Id=@Id";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Id", id);
                    // ReadData returning false means no campaign row matched the Id, and the
                    // method returns a not-found error naming that id.
                    if (kampanya.ReadData(komut) == false)
                        return new ErrorResult(string.Format("Kayıt Bulunamadı! Id:{0}", id));

                    kampanya.UpdatedBy = o.session.userid;
                    kampanya.UpdatedDate = DateTime.Now;
                    // Only the flag and audit fields change. The other values loaded by ReadData
                    // are written back as they were.
                    kampanya.IsActive = false;

                    DefaultReturn dr = kampanya.Update(komut);
                    if (dr.Basarili == false)
                    {
                        transaction.Rollback();
                        return new ErrorResult(dr.Sonuc);
                    }

                    // Child rows are matched on CampaignId whatever their IsActive value, so rows
                    // that are already inactive are written again with a new UpdatedDate.
                    komut.CommandText = "select * from PromotionExcludedProducts with(NOLOCK) where CampaignId=@CampaignId";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@CampaignId", id);

                    // The adapter keeps komut as its select command, so each later Fill runs
                    // whatever CommandText and parameters komut holds at that moment. That is why
                    // the text and parameters are reset before every Fill.
                    SqlDataAdapter ada = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();

                    ada.Fill(dt);

                    // Rows travel from the DataTable through JSON into entity objects, and each
                    // object then writes itself back through komut inside the transaction.
                    List<PromotionExcludedProducts> discArr = JsonConvert.DeserializeObject<List<PromotionExcludedProducts>>(dt.tojson());
                    if (discArr.Count > 0)
                        foreach (var item in discArr)
                        {
                            item.UpdatedBy = o.session.userid;
                            item.UpdatedDate = DateTime.Now;
                            item.IsActive = false;

                            dr = item.Update(komut);
                            if (dr.Basarili == false)
                            {
                                transaction.Rollback();
                                return new ErrorResult(dr.Sonuc);
                            }
                        }

                    // Clear empties the rows so the next Fill does not add reward rows to the
                    // excluded-product rows already in the table.
                    dt.Clear();


                    komut.CommandText = "select * from PromotionRewards with(NOLOCK) where CampaignId=@CampaignId";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@CampaignId", id);

                    ada.Fill(dt);
                    List<PromotionRewards> barcodesArr = JsonConvert.DeserializeObject<List<PromotionRewards>>(dt.tojson());
                    // Each reward is updated first, and then its quotas are looked up by
                    // PromotionRewardId = item.Id. Rewards and their quotas are processed one
                    // reward at a time.
                    foreach (var item in barcodesArr)
                    {
                        item.UpdatedBy = o.session.userid;
                        item.UpdatedDate = DateTime.Now;
                        item.IsActive = false;

                        dr = item.Update(komut);
                        if (dr.Basarili == false)
                        {
                            transaction.Rollback();
                            return new ErrorResult(dr.Sonuc);
                        }

                        // The table is emptied before each quota query so that one reward's quota
                        // rows are not carried into the next reward's list.
                        dt.Clear();

                        komut.CommandText = "select * from PromotionRewardQuotas with(NOLOCK) where PromotionRewardId=@PromotionRewardId";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@PromotionRewardId", item.Id);

                        ada.Fill(dt);
                        List<PromotionRewardQuotas> loaddatasArr = JsonConvert.DeserializeObject<List<PromotionRewardQuotas>>(dt.tojson());
                        foreach (var item2 in loaddatasArr)
                        {
                            item2.UpdatedBy = o.session.userid;
                            item2.UpdatedDate = DateTime.Now;
                            item2.IsActive = false;

                            dr = item2.Update(komut);
                            if (dr.Basarili == false)
                            {
                                transaction.Rollback();
                                return new ErrorResult(dr.Sonuc);
                            }
                        }
                    }

                    // Commit is reached only after every update above has succeeded. An exception
                    // before it is caught below, and the uncommitted transaction is rolled back
                    // when the connection closes.
                    transaction.Commit();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Same dispatch rule as GetAll, leading to the local read of one campaign.
        /// </summary>
        public IDataResult<PromotionEditViewModel> GetById(int id)
        {
            if (o.session.localdencalis.getbool()) return GetByIdLokal(id);
            else throw new Exception(InformationMessage.APINOTFOUND);
        }
        /// <summary>
        /// Builds the edit data for one campaign. It first confirms the campaign row exists, then
        /// runs reelsp_466_GetById and maps its first three result sets to the campaign info, the
        /// excluded products and the reward products.
        /// </summary>
        private IDataResult<PromotionEditViewModel> GetByIdLokal(int id)
        {
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand komut = sqlconn.CreateCommand();
                    komut.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    komut.CommandTimeout = 0;

                    PromotionCampaigns promotion = new PromotionCampaigns(komut);

                    komut.CommandText = "select * from PromotionCampaigns with (nolock) where Id=@Id";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Id", id);
                    // The existence check gives a plain not-found error before the procedure runs.
                    // No transaction is opened, as this method only reads.
                    if (promotion.ReadData(komut) == false)
                        return new ErrorDataResult<PromotionEditViewModel>(string.Format("Kayıt Bulunamadı! Id:{0}", id));

                    komut.CommandText = "exec reelsp_466_GetById @Id";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Id", id);

                    SqlDataAdapter adp = new SqlDataAdapter(komut);
                    DataSet ds = new DataSet();

                    // Fill on a DataSet keeps each result set as a separate table, so Tables[0],
                    // [1] and [2] follow the order in which reelsp_466_GetById returns them. With
                    // fewer than three sets the index throws, and the catch turns that into an
                    // error result.
                    adp.Fill(ds);

                    DataTable tblData = ds.Tables[0];

                    // The first table goes through DatatabletoClass into a single
                    // PromotionInfoViewModel, while the other two go through tojson into lists.
                    PromotionInfoViewModel campaign = JsonConvert.DeserializeObject<PromotionInfoViewModel>(tblData.DatatabletoClass());
                    List<PromotionExcludedProductViewModel> excludedProducts = JsonConvert.DeserializeObject<List<PromotionExcludedProductViewModel>>(ds.Tables[1].tojson());
                    List<PromotionRewardViewModel> rewardProducts = JsonConvert.DeserializeObject<List<PromotionRewardViewModel>>(ds.Tables[2].tojson());

                    // Id is set from the argument, so the returned info carries the requested id
                    // whatever the procedure's first table holds.
                    campaign.Id = id;

                    PromotionEditViewModel detay = new PromotionEditViewModel();
                    detay.PromotionInfo = campaign;
                    detay.ExcludedProducts = excludedProducts;
                    detay.RewardProducts = rewardProducts;

                    return new SuccessDataResult<PromotionEditViewModel>(detay);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<PromotionEditViewModel>(ex.ToString());
            }
        }
        /// <summary>
        /// Same dispatch rule as GetAll, leading to the local insert-or-update.
        /// </summary>
        public IResult Upsert(UpsertViewModel model)
        {
            if (o.session.localdencalis.getbool()) return UpsertLocal(model);
            else throw new Exception(InformationMessage.APINOTFOUND);
        }

        /// <summary>
        /// An Id of 0 creates a new campaign with its excluded products, its rewards and one quota
        /// per reward. Any other Id updates the stored campaign and matches its child rows against
        /// the model. Each branch runs in its own transaction, and an Insert or Update reporting
        /// failure rolls that transaction back and returns its Sonuc text.
        /// </summary>
        private IResult UpsertLocal(UpsertViewModel model)
        {
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(o.connectionstring))
                {
                    sqlconn.Open();
                    SqlCommand komut = sqlconn.CreateCommand();
                    komut.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    komut.CommandTimeout = 0;

                    PromotionCampaigns            kampanya = new PromotionCampaigns(komut);
                    PromotionExcludedProducts         disl = new PromotionExcludedProducts(komut);
                    PromotionRewards             hediyeler = new PromotionRewards(komut);
                    // These four entity objects are reused across loop iterations. Each pass
                    // overwrites the fields it needs and calls Insert or Update again.
                    PromotionRewardQuotas     hediyeKotasi = new PromotionRewardQuotas(komut);

                    if (model.Id == 0)
                    {
                        SqlTransaction transaction = sqlconn.BeginTransaction();
                        komut.Transaction = transaction;

                        // Code and Name are set only on this insert path; the update path below
                        // leaves the stored values.
                        kampanya.Code = model.Code;
                        kampanya.Name = model.Name;
                        kampanya.Description = model.Description;
                        kampanya.Marketplace = model.Marketplace;
                        kampanya.StartDate = model.StartDate;
                        kampanya.EndDate = model.EndDate;
                        kampanya.Priority = model.Priority;
                        kampanya.RewardSelectionType = model.RewardSelectionType;
                        kampanya.ExcludedProductBehavior = model.ExcludedProductBehavior;
                        kampanya.IsCombinable = model.IsCombinable;
                        kampanya.RewardSelectionType = model.RewardSelectionType;
                        kampanya.ExcludedProductBehavior = model.ExcludedProductBehavior;
                        kampanya.CreatedBy = o.session.userid;
                        kampanya.CreatedDate = DateTime.Now;
                        kampanya.IsActive = true;

                        // On success, Insert's Sonuc carries the new row's id, which Tamsayi turns
                        // into the CampaignId used by every child row.
                        DefaultReturn dr = kampanya.Insert(komut);
                        if (dr.Basarili == false)
                        {
                            transaction.Rollback();
                            return new ErrorResult(dr.Sonuc);
                        }

                        int kampanyaId = dr.Sonuc.Tamsayi();

                        // The model lists start empty in UpsertViewModel's constructor, so a
                        // campaign sent without excluded products or rewards just skips these
                        // loops.
                        foreach (PromotionExcludedProductViewModel excludedProduct in model.ExcludedProducts)
                        {
                            disl.CampaignId = kampanyaId;
                            disl.StockCode = excludedProduct.StockCode;
                            disl.CreatedBy = o.session.userid;
                            disl.CreatedDate = DateTime.Now;
                            disl.IsActive = true;

                            dr = disl.Insert(komut);
                            if (dr.Basarili == false)
                            {
                                transaction.Rollback();
                                return new ErrorResult(dr.Sonuc);
                            }
                        }

                        foreach (PromotionRewardViewModel rewardProduct in model.RewardProducts)
                        {
                            hediyeler.CampaignId = kampanyaId;
                            hediyeler.StockCode = rewardProduct.StockCode;
                            hediyeler.GiftQuantityPerOrder = rewardProduct.GiftQuantityPerOrder;
                            hediyeler.Priority = rewardProduct.Priority;
                            hediyeler.CreatedBy = o.session.userid;
                            hediyeler.CreatedDate = DateTime.Now;
                            hediyeler.IsActive = true;

                            dr = hediyeler.Insert(komut);
                            if (dr.Basarili == false)
                            {
                                transaction.Rollback();
                                return new ErrorResult(dr.Sonuc);
                            }

                            // The id of the reward just inserted links the quota row that follows,
                            // so each reward gets exactly one quota here.
                            int generatedRewardId = dr.Sonuc.Tamsayi();

                            hediyeKotasi.PromotionRewardId = generatedRewardId;
                            hediyeKotasi.TotalQuantity = rewardProduct.TotalQuantity;
                            // A new quota starts with nothing reserved or used, so its free
                            // amount, TotalQuantity - ReservedQuantity - UsedQuantity, equals
                            // TotalQuantity. For example, TotalQuantity 50 leaves 50 free.
                            hediyeKotasi.ReservedQuantity = 0;
                            hediyeKotasi.UsedQuantity = 0;
                            hediyeKotasi.CreatedBy = o.session.userid;
                            hediyeKotasi.CreatedDate = DateTime.Now;
                            hediyeKotasi.IsActive = true;

                            dr = hediyeKotasi.Insert(komut);
                            if (dr.Basarili == false)
                            {
                                transaction.Rollback();
                                return new ErrorResult(dr.Sonuc);
                            }
                        }

                        transaction.Commit();
                        return new SuccessResult();
                    }

                    // On the update path the transaction begins before the read, so the campaign
                    // lookup and every write below run in transaction2.
                    SqlTransaction transaction2 = sqlconn.BeginTransaction();
                    komut.Transaction = transaction2;

                    komut.CommandText = "select * from PromotionCampaigns with(NOLOCK) where Id=@Id";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Id", model.Id);
                    if (kampanya.ReadData(komut) == false)
                        return new ErrorResult(string.Format("Kayıt Bulunamadı! Id:{0}", model.Id));

                    // Description, marketplace, dates, priority, selection mode, excluded-product
                    // behaviour, combinability and IsActive all come from the model. CreatedBy and
                    // CreatedDate stay as read from the row.
                    kampanya.Description = model.Description;
                    kampanya.Marketplace = model.Marketplace;
                    kampanya.StartDate = model.StartDate;
                    kampanya.EndDate = model.EndDate;
                    kampanya.Priority = model.Priority;
                    kampanya.RewardSelectionType = model.RewardSelectionType;
                    kampanya.ExcludedProductBehavior = model.ExcludedProductBehavior;
                    kampanya.IsCombinable = model.IsCombinable;
                    kampanya.RewardSelectionType = model.RewardSelectionType;
                    kampanya.ExcludedProductBehavior = model.ExcludedProductBehavior;
                    kampanya.IsActive = model.IsActive;
                    kampanya.UpdatedBy = o.session.userid;
                    kampanya.UpdatedDate = DateTime.Now;

                    DefaultReturn dr2 = kampanya.Update(komut);
                    if (dr2.Basarili == false)
                    {
                        transaction2.Rollback();
                        return new ErrorResult(dr2.Sonuc);
                    }

                    komut.CommandText = "select * from PromotionExcludedProducts with(NOLOCK) where CampaignId=@CampaignId";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@CampaignId", model.Id);

                    SqlDataAdapter ada = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();

                    ada.Fill(dt);

                    // Only active excluded-product rows take part in the matching below. A model
                    // item whose Id belongs to an inactive row therefore counts as new and is
                    // inserted.
                    List<PromotionExcludedProducts> disclistArr = JsonConvert.DeserializeObject<List<PromotionExcludedProducts>>(dt.tojson()).Where(x => x.IsActive == true).ToList();

                    // Stored rows found in the model by Id take the model's IsActive value, and
                    // stored rows missing from the model are skipped. This pass runs only when
                    // both lists are non-empty.
                    if (disclistArr.Count() > 0 && model.ExcludedProducts.Count() > 0)
                    {
                        foreach (var dbItem in disclistArr)
                        {
                            PromotionExcludedProductViewModel modelItem = model.ExcludedProducts.FirstOrDefault(x => x.Id == dbItem.Id);
                            if (modelItem == null) continue;

                            disl = dbItem;
                            disl.IsActive = modelItem.IsActive;
                            disl.UpdatedBy = o.session.userid;
                            disl.UpdatedDate = DateTime.Now;

                            dr2 = disl.Update(komut);
                            if (dr2.Basarili == false)
                            {
                                transaction2.Rollback();
                                return new ErrorResult(dr2.Sonuc);
                            }
                        }
                    }



                    // Ids in DeletedExluedesIds deactivate the matching active row, and an id with
                    // no active row is skipped without error. Example: with active rows 4 and 9,
                    // DeletedExluedesIds [9, 12] deactivates row 9 and ignores 12.
                    if (model.DeletedExluedesIds.Count > 0)
                        foreach (var item in model.DeletedExluedesIds)
                        {
                            PromotionExcludedProducts deletedItem = disclistArr.FirstOrDefault(x => x.Id == item);
                            if (deletedItem == null) continue;

                            disl = deletedItem;
                            disl.IsActive = false;
                            disl.UpdatedBy = o.session.userid;
                            disl.UpdatedDate = DateTime.Now;

                            dr2 = disl.Update(komut);
                            if (dr2.Basarili == false)
                            {
                                transaction2.Rollback();
                                return new ErrorResult(dr2.Sonuc);
                            }
                        }

                    // Any model item whose Id matches no active stored row is inserted as a new
                    // excluded product for this campaign, which is how newly added items are
                    // stored.
                    foreach (var modelItem in model.ExcludedProducts)
                    {
                        PromotionExcludedProducts newBarcodeItem = disclistArr.FirstOrDefault(x => x.Id == modelItem.Id);

                        if (newBarcodeItem == null)
                        {
                            disl.CampaignId = model.Id;
                            disl.StockCode = modelItem.StockCode;
                            disl.IsActive = modelItem.IsActive;
                            disl.CreatedBy = o.session.userid;
                            disl.CreatedDate = DateTime.Now;

                            dr2 = disl.Insert(komut);
                            if (dr2.Basarili == false)
                            {
                                transaction2.Rollback();
                                return new ErrorResult(dr2.Sonuc);
                            }
                        }
                    }
                    // Emptying the table keeps excluded-product rows out of the reward list loaded
                    // by the next Fill.
                    dt.Clear();

                    komut.CommandText = "select * from PromotionRewards with(NOLOCK) where CampaignId=@CampaignId";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@CampaignId", model.Id);

                    ada.Fill(dt);
                    // As with excluded products, only active rewards are loaded. A model reward
                    // whose Id belongs to an inactive row is treated as new further down.
                    List<PromotionRewards> hedyeListesiArr = JsonConvert.DeserializeObject<List<PromotionRewards>>(dt.tojson()).Where(x => x.IsActive == true).ToList();
                    if (hedyeListesiArr.Count() > 0)
                    {
                        foreach (var dbRewardsItem in hedyeListesiArr)
                        {
                            // Each active reward is written back. It takes the model's quantity,
                            // priority, stock code and IsActive when the model contains it, and is
                            // written unchanged otherwise.
                            PromotionRewardViewModel modelRewardItem = model.RewardProducts.FirstOrDefault(x => x.Id == dbRewardsItem.Id);
                            hediyeler = dbRewardsItem;
                            if (modelRewardItem != null)
                            {
                                hediyeler.GiftQuantityPerOrder = modelRewardItem.GiftQuantityPerOrder;
                                hediyeler.Priority = modelRewardItem.Priority;
                                hediyeler.StockCode = modelRewardItem.StockCode;
                                hediyeler.IsActive = modelRewardItem.IsActive;
                                hediyeler.UpdatedBy = o.session.userid;
                                hediyeler.UpdatedDate = DateTime.Now;
                            }

                            DefaultReturn r = hediyeler.Update(komut);
                            if (r.Basarili == false)
                            {
                                transaction2.Rollback();
                                return new ErrorResult(r.Sonuc);
                            }

                            dt.Clear();

                            // Quotas are loaded per reward, so kotaListesiArr holds only the
                            // active quotas of the current reward.
                            komut.CommandText = "select * from PromotionRewardQuotas with(NOLOCK) where PromotionRewardId=@PromotionRewardId";
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@PromotionRewardId", dbRewardsItem.Id);

                            ada.Fill(dt);
                            List<PromotionRewardQuotas> kotaListesiArr = JsonConvert.DeserializeObject<List<PromotionRewardQuotas>>(dt.tojson()).Where(x => x.IsActive == true).ToList();

                            if (kotaListesiArr.Count() > 0)
                            {
                                foreach (var dbRewardsQuotasItem in kotaListesiArr)
                                {
                                    // Quotas are matched to the model through PromotionRewardId,
                                    // so every active quota of a reward takes that reward's
                                    // TotalQuantity and IsActive. ReservedQuantity and
                                    // UsedQuantity are not changed here.
                                    PromotionRewardViewModel modelRewardQuotasItem = model.RewardProducts.FirstOrDefault(x => x.Id == dbRewardsQuotasItem.PromotionRewardId);
                                    hediyeKotasi = dbRewardsQuotasItem;
                                    if (modelRewardQuotasItem != null)
                                    {
                                        hediyeKotasi.TotalQuantity = modelRewardQuotasItem.TotalQuantity;
                                        hediyeKotasi.IsActive = modelRewardQuotasItem.IsActive;
                                        hediyeKotasi.UpdatedBy = o.session.userid;
                                        hediyeKotasi.UpdatedDate = DateTime.Now;
                                    }

                                    r = hediyeKotasi.Update(komut);
                                    if (r.Basarili == false)
                                    {
                                        transaction2.Rollback();
                                        return new ErrorResult(r.Sonuc);
                                    }
                                }
                            }

                            // Because kotaListesiArr holds only the current reward's quotas, a
                            // deleted id matches here only when it equals this reward's id. That
                            // quota is then deactivated after the model-based update above.
                            // Example: DeletedRewardIds [7] deactivates the quota during reward
                            // 7's pass and finds nothing in the other passes.
                            if (model.DeletedRewardIds.Count > 0)
                            {
                                foreach (var item in model.DeletedRewardIds)
                                {
                                    PromotionRewardQuotas deletedRewardQuota = kotaListesiArr.FirstOrDefault(x => x.PromotionRewardId == item);
                                    if (deletedRewardQuota == null) continue;

                                    hediyeKotasi = deletedRewardQuota;
                                    hediyeKotasi.IsActive = false;
                                    hediyeKotasi.UpdatedBy = o.session.userid;
                                    hediyeKotasi.UpdatedDate = DateTime.Now;

                                    r = hediyeKotasi.Update(komut);
                                    if (r.Basarili == false)
                                    {
                                        transaction2.Rollback();
                                        return new ErrorResult(r.Sonuc);
                                    }
                                }
                            }
                        }
                    }

                    // The rewards themselves are deactivated after their quotas. An id not among
                    // the active rewards is skipped.
                    if (model.DeletedRewardIds.Count > 0)
                    {
                        foreach (var item in model.DeletedRewardIds)
                        {
                            PromotionRewards deletedReward = hedyeListesiArr.FirstOrDefault(x => x.Id == item);
                            if (deletedReward == null) continue;

                            hediyeler = deletedReward;
                            hediyeler.IsActive = false;
                            hediyeler.UpdatedBy = o.session.userid;
                            hediyeler.UpdatedDate = DateTime.Now;

                            dr2 = hediyeler.Update(komut);
                            if (dr2.Basarili == false)
                            {
                                transaction2.Rollback();
                                return new ErrorResult(dr2.Sonuc);
                            }
                        }
                    }

                    // Model rewards whose Id is not among the active stored rewards are inserted,
                    // each followed by a new quota built as on the insert path.
                    foreach (var modelItem in model.RewardProducts)
                    {
                        PromotionRewards newRewardItem = hedyeListesiArr.FirstOrDefault(x => x.Id == modelItem.Id);

                        if (newRewardItem == null)
                        {
                            hediyeler.CampaignId = model.Id;
                            hediyeler.GiftQuantityPerOrder = modelItem.GiftQuantityPerOrder;
                            hediyeler.Priority = modelItem.Priority;
                            hediyeler.StockCode = modelItem.StockCode;
                            hediyeler.CreatedBy = o.session.userid;
                            hediyeler.CreatedDate = DateTime.Now;
                            hediyeler.IsActive = true;

                            dr2 = hediyeler.Insert(komut);
                            if (dr2.Basarili == false)
                            {
                                transaction2.Rollback();
                                return new ErrorResult(dr2.Sonuc);
                            }

                            int generatedRewardId = dr2.Sonuc.Tamsayi();

                            hediyeKotasi.PromotionRewardId = generatedRewardId;
                            hediyeKotasi.TotalQuantity = modelItem.TotalQuantity;
                            hediyeKotasi.ReservedQuantity = 0;
                            hediyeKotasi.UsedQuantity = 0;
                            hediyeKotasi.CreatedBy = o.session.userid;
                            hediyeKotasi.CreatedDate = DateTime.Now;
                            hediyeKotasi.IsActive = true;

                            dr2 = hediyeKotasi.Insert(komut);
                            if (dr2.Basarili == false)
                            {
                                transaction2.Rollback();
                                return new ErrorResult(dr2.Sonuc);
                            }
                        }
                    }


                    transaction2.Commit();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's connection and transaction and returns active
        /// campaigns whose StartDate to EndDate range includes date, with both bounds inclusive. A
        /// campaign with a NULL Marketplace matches every marketplace. When marketplace is null,
        /// the parameter becomes DBNull, and since = NULL is never true in SQL, only
        /// NULL-marketplace campaigns match. Rows are ordered by Priority and then CreatedDate, the
        /// order ApplyPromotionsAsync tries them in.
        /// </summary>
        private List<CampaignDto> GetActiveCampaignsAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            string marketplace,
            DateTime date)
        {
            List<CampaignDto> campaigns = new List<CampaignDto>();

            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                // This command has a 20-second timeout, while the other helpers keep SqlCommand's
                // default of 30 seconds.
                command.CommandTimeout = 20;

                command.CommandText = @"
SELECT
    Id,
    Name,
    Priority,
    RewardSelectionType,
    ExcludedProductBehavior,
    IsCombinable
FROM dbo.PromotionCampaigns with (nolock)
WHERE
    IsActive = 1
    AND @Date >= StartDate
    AND @Date <= EndDate
    AND
    (
        Marketplace IS NULL
        OR Marketplace = @Marketplace
    )
ORDER BY
    Priority,
    CreatedDate;";

                // @Date carries the full date and time, so the range check compares times as well
                // as days.
                command.Parameters.AddWithValue("@Date", date);
                command.Parameters.AddWithValue("@Marketplace", (object)marketplace ?? DBNull.Value);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are read by position, so the SELECT list must keep this order.
                        // GetByte requires RewardSelectionType and ExcludedProductBehavior to be
                        // tinyint columns, and GetString throws if Name is NULL.
                        CampaignDto campaign = new CampaignDto
                        {
                            Id = reader.GetInt32(0),
                            Name = reader.GetString(1),
                            Priority = reader.GetInt32(2),
                            RewardSelectionType =
                                (RewardSelectionType)reader.GetByte(3),
                            ExcludedProductBehavior =
                                (ExcludedProductBehavior)reader.GetByte(4),
                            IsCombinable = reader.GetBoolean(5)
                        };

                        campaigns.Add(campaign);
                    }
                }
            }

            return campaigns;
        }

        /// <summary>
        /// Collects the stock codes of a campaign's active excluded products into a set. The
        /// HashSet uses the default string comparer, so codes that differ only in case count as
        /// different, and duplicate rows collapse into one entry.
        /// </summary>
        private HashSet<string> GetExcludedProductsAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            int campaignId)
        {
            HashSet<string> excludedProducts = new HashSet<string>();

            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
SELECT
    StockCode
FROM dbo.PromotionExcludedProducts
WHERE
    CampaignId = @CampaignId
    AND IsActive = 1;";

                command.Parameters.AddWithValue(
                    "@CampaignId",
                    campaignId);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        excludedProducts.Add(reader.GetString(0));
                    }
                }
            }

            return excludedProducts;
        }

        /// <summary>
        /// Decides from the excluded products alone whether a campaign may apply to the order.
        /// RejectEntireOrder fails if any line's ProductCode is excluded. IgnoreExcludedLines
        /// passes if at least one line is not excluded. Any other behaviour value fails. Example
        /// with excluded {A}: lines A and B give false under RejectEntireOrder and true under
        /// IgnoreExcludedLines, while an order of only A lines gives false under both.
        /// </summary>
        private bool IsCampaignApplicableAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            CampaignDto campaign,
            PromotionOrderContext order)
        {
            HashSet<string> excludedProducts = GetExcludedProductsAsync(
                                                                connection, 
                                                                transaction,
                                                campaign.Id);

            // The empty check comes first, so a campaign with nothing excluded applies even when
            // its ExcludedProductBehavior value is unrecognised.
            if (excludedProducts.Count == 0)
            {
                return true;
            }

            if (campaign.ExcludedProductBehavior == ExcludedProductBehavior.RejectEntireOrder)
            {
                bool orderContainsExcludedProduct = order.Lines.Any(x => excludedProducts.Contains(x.ProductCode));

                return !orderContainsExcludedProduct;
            }

            if (campaign.ExcludedProductBehavior == ExcludedProductBehavior.IgnoreExcludedLines)
            {
                bool hasEligibleLine = order.Lines.Any(x => !excludedProducts.Contains(x.ProductCode));

                return hasEligibleLine;
            }

            return false;
        }

        /// <summary>
        /// Returns one entry per active reward and active quota pair of the campaign, ordered by
        /// reward priority and then reward id. The inner join drops a reward that has no active
        /// quota, and a reward with two active quotas appears twice, once with each QuotaId.
        /// </summary>
        private List<RewardDto> GetRewardsAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            int campaignId)
        {
            List<RewardDto> rewards = new List<RewardDto>();

            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
SELECT
    R.Id,
    Q.Id,
    R.StockCode,
    R.GiftQuantityPerOrder,
    R.Priority
FROM dbo.PromotionRewards R

INNER JOIN dbo.PromotionRewardQuotas Q
    ON Q.PromotionRewardId = R.Id

WHERE
    R.CampaignId = @CampaignId
    AND R.IsActive = 1
    AND Q.IsActive = 1

ORDER BY
    R.Priority,
    R.Id;";

                command.Parameters.AddWithValue(
                    "@CampaignId",
                    campaignId);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // GetDouble needs the GiftQuantityPerOrder column to be a float type; the
                        // value passes through getdeci before it is stored as a decimal.
                        rewards.Add(
                            new RewardDto
                            {
                                RewardId = reader.GetInt32(0),
                                QuotaId = reader.GetInt32(1),
                                ProductCode = reader.GetString(2),
                                GiftQuantityPerOrder =
                                    reader.GetDouble(3).getdeci(),
                                Priority = reader.GetInt32(4)
                            });
                    }
                }
            }

            return rewards;
        }

        /// <summary>
        /// Reserves quantity on one quota with a single conditional UPDATE, so the availability
        /// check and the increment happen in one statement. The row changes only if it is active
        /// and its free amount, TotalQuantity - ReservedQuantity - UsedQuantity, covers quantity.
        /// Example: Total 100, Reserved 30 and Used 65 leave 5 free. A request for 5 makes Reserved
        /// 35 and returns true; a request for 10 changes nothing and returns false.
        /// </summary>
        private bool TryReserveQuotaAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            int quotaId,
            decimal quantity)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
UPDATE dbo.PromotionRewardQuotas
SET
    ReservedQuantity =
        ReservedQuantity + @Quantity,

    UpdatedDate =
        GETDATE()

WHERE
    Id = @QuotaId

    AND IsActive = 1

    AND
    (
        TotalQuantity
        - ReservedQuantity
        - UsedQuantity
    ) >= @Quantity;";

                command.Parameters.AddWithValue( "@QuotaId",  quotaId);
                command.Parameters.AddWithValue( "@Quantity", quantity);

                int affectedRows = command.ExecuteNonQuery();

                // One affected row means the reservation was made. Zero means the quota is
                // missing, inactive or short.
                return affectedRows == 1;
            }
        }

        /// <summary>
        /// Inserts the PromotionApplications row in Reserved status and returns its id. The Guid is
        /// generated in code, so the caller can attach reward rows and report the id without
        /// reading it back. AppliedDate comes from the server's GETDATE().
        /// </summary>
        private Guid CreateApplicationAsync(
                        SqlConnection connection,
                        SqlTransaction transaction,
                        int campaignId,
                        PromotionOrderContext order)
        {
            Guid applicationId = Guid.NewGuid();

            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
INSERT INTO dbo.PromotionApplications
(
    Id,
    CampaignId,
    OrderId,
    Marketplace,
    MarketplaceOrderNumber,
    Status,
    AppliedDate
)
VALUES
(
    @Id,
    @CampaignId,
    @OrderId,
    @Marketplace,
    @MarketplaceOrderNumber,
    @Status,
    GETDATE()
);";

                command.Parameters.AddWithValue("@Id",         applicationId);
                command.Parameters.AddWithValue("@CampaignId", campaignId);
                command.Parameters.AddWithValue("@OrderId",    order.OrderId);

                // A null Marketplace or MarketplaceOrderNumber is sent as DBNull, so the column
                // receives SQL NULL.
                command.Parameters.AddWithValue("@Marketplace",
                                                (object)order.Marketplace ?? DBNull.Value);

                command.Parameters.AddWithValue("@MarketplaceOrderNumber",
                                                (object)order.MarketplaceOrderNumber ?? DBNull.Value);

                command.Parameters.AddWithValue("@Status", (byte)PromotionApplicationStatus.Reserved);

                command.ExecuteNonQuery();
            }

            return applicationId;
        }

        /// <summary>
        /// Records one reserved gift under an application. Quantity is the reward's
        /// GiftQuantityPerOrder, the same amount TryReserveQuotaAsync added to ReservedQuantity.
        /// CompletePromotionAsync and CancelPromotionAsync later subtract this stored Quantity, so
        /// the two amounts must stay equal for the quota figures to balance.
        /// </summary>
        private void InsertApplicationRewardAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            Guid applicationId,
            RewardDto reward)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
INSERT INTO dbo.PromotionApplicationRewards
(
    Id,
    PromotionApplicationId,
    PromotionRewardId,
    PromotionRewardQuotaId,
    ProductCode,
    Quantity,
    Status,
    CreatedDate
)
VALUES
(
    @Id,
    @PromotionApplicationId,
    @PromotionRewardId,
    @PromotionRewardQuotaId,
    @ProductCode,
    @Quantity,
    @Status,
    GETDATE()
);";

                command.Parameters.AddWithValue( "@Id",
                                                 Guid.NewGuid());

                command.Parameters.AddWithValue( "@PromotionApplicationId",
                                                 applicationId);

                command.Parameters.AddWithValue( "@PromotionRewardId",
                                                 reward.RewardId);

                command.Parameters.AddWithValue( "@PromotionRewardQuotaId",
                                                 reward.QuotaId);

                command.Parameters.AddWithValue( "@ProductCode",
                                                 reward.ProductCode);

                command.Parameters.AddWithValue( "@Quantity",
                                                 reward.GiftQuantityPerOrder);

                command.Parameters.AddWithValue( "@Status",
                                                 (byte)PromotionApplicationStatus.Reserved);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Tries rewards from the lowest Priority value upward and returns the first one whose
        /// quota can be reserved, or null when none can. OrderBy is stable, so rewards with equal
        /// priority keep their input order. Example: with priorities 1, 2 and 3 and reward 1's
        /// quota used up, reward 2 is reserved and reward 3 is never tried.
        /// </summary>
        private RewardDto ReserveFirstAvailableAsync(
                        SqlConnection connection,
                        SqlTransaction transaction,
                        List<RewardDto> rewards)
        {
            List<RewardDto> sortedRewards = rewards
                .OrderBy(x => x.Priority)
                .ToList();

            foreach (RewardDto reward in sortedRewards)
            {
                bool reserved = TryReserveQuotaAsync(
                                    connection,
                                    transaction,
                                    reward.QuotaId,
                                    reward.GiftQuantityPerOrder);

                if (reserved)
                {
                    return reward;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the campaign's round-robin counter and keeps its row locked for the rest of the
        /// transaction. The first statement creates the counter at 0 if it is missing. The SELECT
        /// with UPDLOCK and HOLDLOCK then takes an update lock that lasts until commit or rollback.
        /// A second transaction applying the same campaign therefore waits here until the first
        /// finishes, and then sees the incremented value.
        /// </summary>
        private long GetAndLockRoundRobinSequenceAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            int campaignId)
        {
            using (SqlCommand ensureCommand = connection.CreateCommand())
            {
                ensureCommand.Transaction = transaction;

                ensureCommand.CommandText = @"
IF NOT EXISTS
(
    SELECT 1
    FROM dbo.PromotionCampaignCounters
    WHERE CampaignId = @CampaignId
)
BEGIN

    INSERT INTO dbo.PromotionCampaignCounters
    (
        CampaignId,
        NextSequence,
        UpdatedDate
    )
    VALUES
    (
        @CampaignId,
        0,
        GETDATE()
    );

END";

                ensureCommand.Parameters.AddWithValue( "@CampaignId",  campaignId);
                ensureCommand.ExecuteNonQuery();
            }

            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
SELECT
    NextSequence
FROM dbo.PromotionCampaignCounters
WITH
(
    UPDLOCK,
    HOLDLOCK
)
WHERE
    CampaignId = @CampaignId;";

                command.Parameters.AddWithValue( "@CampaignId", campaignId);

                // ExecuteScalar returns the locked row's NextSequence; the insert above ensures a
                // row exists.
                object result = command.ExecuteScalar();

                return Convert.ToInt64(result);
            }
        }

        /// <summary>
        /// Advances the counter by one. Within this class it is called only after a round-robin
        /// reservation succeeds, so a pass in which every quota is short leaves the counter
        /// unchanged.
        /// </summary>
        private void IncrementRoundRobinSequenceAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            int campaignId)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
UPDATE dbo.PromotionCampaignCounters
SET
    NextSequence =
        NextSequence + 1,

    UpdatedDate =
        GETDATE()

WHERE
    CampaignId = @CampaignId;";

                command.Parameters.AddWithValue( "@CampaignId", campaignId);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Spreads gifts across rewards. It starts at position sequence mod count in the
        /// priority-sorted list and moves forward, wrapping round, until a quota can be reserved.
        /// Example: with 3 rewards and sequence 7, it tries indexes 1, 2, then 0. At most count
        /// reservations are attempted, and the first success wins.
        /// </summary>
        private RewardDto ReserveRoundRobinAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            int campaignId,
            List<RewardDto> rewards)
        {
            // An empty list returns null before the counter is read, so no counter row is created
            // or locked.
            if (rewards == null || rewards.Count == 0)
            {
                return null;
            }

            List<RewardDto> sortedRewards = rewards
                .OrderBy(x => x.Priority)
                .ToList();

            long sequence = GetAndLockRoundRobinSequenceAsync(
                connection,
                transaction,
                campaignId);

            // The remainder is always below the list count, so it fits in an int.
            int selectedIndex = (int)(sequence % sortedRewards.Count);

            for (int attempt = 0; attempt < sortedRewards.Count; attempt++)
            {
                int currentIndex = (selectedIndex + attempt) % sortedRewards.Count;

                RewardDto reward = sortedRewards[currentIndex];

                bool reserved = TryReserveQuotaAsync(
                    connection,
                    transaction,
                    reward.QuotaId,
                    reward.GiftQuantityPerOrder);

                if (!reserved)
                {
                    continue;
                }

                // After a success the counter moves on by one, not by the number of attempts.
                // Example: sequence 7 starts at index 1. If index 1 is short and index 2 is
                // reserved, the counter becomes 8, and the next order starts at 8 mod 3 = 2.
                IncrementRoundRobinSequenceAsync(
                    connection,
                    transaction,
                    campaignId);

                return reward;
            }

            return null;
        }

        /// <summary>
        /// Counts applications of this campaign to this order with status 1 or 2, which are
        /// Reserved and Completed in PromotionApplicationStatus. A Cancelled application (3) does
        /// not count, so an order whose application was cancelled can receive the campaign again.
        /// </summary>
        private bool IsAlreadyAppliedAsync(
            SqlConnection connection,
            SqlTransaction transaction,
            int campaignId,
            string orderId)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = @"
SELECT
    COUNT(1)
FROM dbo.PromotionApplications
WHERE
    CampaignId = @CampaignId
    AND OrderId = @OrderId
    AND Status IN (1, 2);";

                command.Parameters.AddWithValue(
                    "@CampaignId",
                    campaignId);

                command.Parameters.AddWithValue(
                    "@OrderId",
                    orderId);

                object result = command.ExecuteScalar();

                return Convert.ToInt32(result) > 0;
            }
        }
        /// <summary>
        /// Runs synchronously in one ReadCommitted transaction. Each campaign, taken in priority
        /// order, must pass the excluded-product check, must not already be applied to this
        /// OrderId, and must have at least one reward with an active quota. Its selection mode then
        /// reserves quota. A campaign that reserves something gets an application row, one reward
        /// row per gift and an entry in the returned list. Campaigns that reserve nothing are
        /// skipped and do not appear in the result.
        /// </summary>
        public List<PromotionApplyResult> ApplyPromotionsAsync(string connectionString, PromotionOrderContext order)
        {
            List<PromotionApplyResult> results = new List<PromotionApplyResult>();

            // A null order throws before any connection is opened. An order without lines returns
            // an empty list without touching the database.
            if (order == null) throw new ArgumentNullException(nameof(order));
            if (order.Lines == null || order.Lines.Count == 0) return results;

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                // Whatever database connectionString names, the commands run in the session's ERP
                // database after this switch.
                connection.ChangeDatabase(o.session.erp.erpdbname);

                using (SqlTransaction transaction =
                       connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // One timestamp is taken so every campaign is checked against the same
                        // moment. DateTime.Now is local time and is compared directly with
                        // StartDate and EndDate.
                        DateTime now = DateTime.Now;

                        List<CampaignDto> campaigns = GetActiveCampaignsAsync(
                                                                connection,
                                                                transaction,
                                                                  order.Marketplace,
                                                                               now);

                        // Campaign order matters: quota reserved by an earlier campaign is no
                        // longer free for a later one, and a non-combinable application stops the
                        // loop.
                        foreach (CampaignDto campaign in campaigns)
                        {
                            bool applicable = IsCampaignApplicableAsync( connection,
                                                                                 transaction,
                                                                                    campaign,
                                                                                       order);

                            if (!applicable)
                            {
                                continue;
                            }

                            // Skipping campaigns already reserved or completed for this order
                            // means a repeated call for the same order adds no entry for those
                            // campaigns instead of reserving their quota again.
                            bool alreadyApplied =
                                IsAlreadyAppliedAsync( 
                                                       connection,
                                                      transaction,
                                                       campaign.Id,
                                                       order.OrderId);

                            if (alreadyApplied)
                            {
                                continue;
                            }

                            List<RewardDto> rewards =
                                GetRewardsAsync( 
                                                     connection,
                                                    transaction,
                                                     campaign.Id);

                            // A campaign whose rewards all lack an active quota gets an empty list
                            // and is skipped before any reservation or counter lock.
                            if (rewards.Count == 0)
                            {
                                continue;
                            }

                            List<RewardDto> selectedRewards = new List<RewardDto>();

                            // A selection type other than the three handled here leaves
                            // selectedRewards empty, so the campaign is skipped below.
                            if (campaign.RewardSelectionType ==  RewardSelectionType.FirstAvailable)
                            {
                                RewardDto selectedReward = ReserveFirstAvailableAsync(
                                    connection,
                                    transaction,
                                    rewards);

                                if (selectedReward != null)
                                {
                                    selectedRewards.Add(selectedReward);
                                }
                            }
                            else if (campaign.RewardSelectionType ==
                                     RewardSelectionType.RoundRobin)
                            {
                                RewardDto selectedReward = ReserveRoundRobinAsync(
                                    connection,
                                    transaction,
                                    campaign.Id,
                                    rewards);

                                if (selectedReward != null)
                                {
                                    selectedRewards.Add(selectedReward);
                                }
                            }
                            else if (campaign.RewardSelectionType ==
                                     RewardSelectionType.All)
                            {
                                // All mode needs every listed reward. The first short quota
                                // throws, the catch below rolls back the whole transaction, and
                                // every reservation made in this call, for earlier campaigns too,
                                // is undone before the exception reaches the caller.
                                foreach (RewardDto reward in rewards)
                                {
                                    bool reserved = TryReserveQuotaAsync(
                                        connection,
                                        transaction,
                                        reward.QuotaId,
                                        reward.GiftQuantityPerOrder);

                                    if (!reserved)
                                    {
                                        throw new InvalidOperationException(
                                            "Promosyon ürünlerinden birinin kotası yetersiz.");
                                    }

                                    selectedRewards.Add(reward);
                                }
                            }

                            // Reaching here with an empty list means nothing was reserved, so no
                            // application row is written.
                            if (selectedRewards.Count == 0)
                            {
                                continue;
                            }

                            Guid applicationId = CreateApplicationAsync(
                                connection,
                                transaction,
                                campaign.Id,
                                order);

                            foreach (RewardDto reward in selectedRewards)
                            {
                                InsertApplicationRewardAsync(
                                    connection,
                                    transaction,
                                    applicationId,
                                    reward);
                            }

                            // Every entry added here has Applied set to true. Skipped campaigns
                            // produce no entry at all rather than one with Applied false.
                            PromotionApplyResult result = new PromotionApplyResult
                            {
                                Applied = true,
                                ApplicationId = applicationId,
                                CampaignId = campaign.Id,
                                CampaignName = campaign.Name,
                                Message = "Promosyon başarıyla uygulandı."
                            };

                            foreach (RewardDto reward in selectedRewards)
                            {
                                result.Gifts.Add(new PromotionGiftResult
                                {
                                    ProductCode = reward.ProductCode,
                                    Quantity = reward.GiftQuantityPerOrder
                                });
                            }

                            results.Add(result);

                            // A non-combinable campaign ends the loop only after it has been
                            // applied. A non-combinable campaign that was skipped lets later
                            // campaigns still be tried, and combinable campaigns applied before it
                            // keep their applications.
                            if (!campaign.IsCombinable)
                            {
                                break;
                            }
                        }

                        // Commit makes the reservations, application rows and counter changes
                        // visible together, and the results are returned only after it succeeds.
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // Rollback undoes every reservation and releases every lock taken in this
                        // call, and then the original exception is rethrown.
                        transaction.Rollback();
                        throw;
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Finalises a reserved application. Its reward quantities move from ReservedQuantity to
        /// UsedQuantity on their quotas, and then the reward rows and the application are marked
        /// Completed. Only rows still in Reserved status are touched, so a second call, or a call
        /// after cancellation, changes nothing. The commands run in the database named by
        /// connectionString, as no ChangeDatabase follows the open.
        /// </summary>
        public async Task CompletePromotionAsync(string connectionString, Guid applicationId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                await connection.OpenAsync();

                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        using (SqlCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;

                            // The quota update must run before the status update, because it
                            // selects reward rows by AR.Status = Reserved and would match nothing
                            // once they are Completed. The ReservedQuantity >= Quantity condition
                            // stops ReservedQuantity from going negative; a quota that fails it
                            // keeps its figures. Example: Reserved 35 and Used 60 with Quantity 5
                            // become Reserved 30 and Used 65.
                            command.CommandText = @"
UPDATE Q
SET
    Q.ReservedQuantity =
        Q.ReservedQuantity - AR.Quantity,

    Q.UsedQuantity =
        Q.UsedQuantity + AR.Quantity,

    Q.UpdatedDate =
        GETDATE()

FROM dbo.PromotionRewardQuotas Q

INNER JOIN dbo.PromotionApplicationRewards AR
    ON AR.PromotionRewardQuotaId = Q.Id

WHERE
    AR.PromotionApplicationId = @ApplicationId

    AND AR.Status = @ReservedStatus

    AND Q.ReservedQuantity >= AR.Quantity;";

                            command.Parameters.AddWithValue(
                                "@ApplicationId",
                                applicationId);

                            command.Parameters.AddWithValue(
                                "@ReservedStatus",
                                (byte)PromotionApplicationStatus.Reserved);

                            await command.ExecuteNonQueryAsync();
                        }

                        using (SqlCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;

                            // Both statements run as one batch in the same transaction, so the
                            // reward rows and the application change status together.
                            command.CommandText = @"
UPDATE dbo.PromotionApplicationRewards
SET
    Status = @CompletedStatus,
    CompletedDate = GETDATE()
WHERE
    PromotionApplicationId = @ApplicationId
    AND Status = @ReservedStatus;


UPDATE dbo.PromotionApplications
SET
    Status = @CompletedStatus,
    CompletedDate = GETDATE()
WHERE
    Id = @ApplicationId
    AND Status = @ReservedStatus;";

                            command.Parameters.AddWithValue(
                                "@ApplicationId",
                                applicationId);

                            command.Parameters.AddWithValue(
                                "@ReservedStatus",
                                (byte)PromotionApplicationStatus.Reserved);

                            command.Parameters.AddWithValue(
                                "@CompletedStatus",
                                (byte)PromotionApplicationStatus.Completed);

                            await command.ExecuteNonQueryAsync();
                        }

                        // Commit publishes the quota move and the status changes together. Any
                        // failure rolls all of them back and rethrows.
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Releases a reserved application. Each reward's Quantity is taken off ReservedQuantity
        /// without being added to UsedQuantity, and then the reward rows and the application become
        /// Cancelled. A Completed application is left as it is, since every statement filters on
        /// Reserved status. Example: Total 100, Reserved 35 and Used 60 with a 5-unit gift become
        /// Reserved 30, leaving 10 free.
        /// </summary>
        public async Task CancelPromotionAsync(string connectionString, Guid applicationId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                await connection.OpenAsync();

                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        using (SqlCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;

                            // The same ordering rule as in CompletePromotionAsync applies: the
                            // quota release reads reward rows in Reserved status, so it must come
                            // before the status change.
                            command.CommandText = @"
UPDATE Q
SET
    Q.ReservedQuantity =
        Q.ReservedQuantity - AR.Quantity,

    Q.UpdatedDate =
        GETDATE()

FROM dbo.PromotionRewardQuotas Q

INNER JOIN dbo.PromotionApplicationRewards AR
    ON AR.PromotionRewardQuotaId = Q.Id

WHERE
    AR.PromotionApplicationId = @ApplicationId

    AND AR.Status = @ReservedStatus

    AND Q.ReservedQuantity >= AR.Quantity;";

                            command.Parameters.AddWithValue(
                                "@ApplicationId",
                                applicationId);

                            command.Parameters.AddWithValue(
                                "@ReservedStatus",
                                (byte)PromotionApplicationStatus.Reserved);

                            await command.ExecuteNonQueryAsync();
                        }

                        using (SqlCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;

                            command.CommandText = @"
UPDATE dbo.PromotionApplicationRewards
SET
    Status = @CancelledStatus,
    CancelledDate = GETDATE()
WHERE
    PromotionApplicationId = @ApplicationId
    AND Status = @ReservedStatus;


UPDATE dbo.PromotionApplications
SET
    Status = @CancelledStatus,
    CancelledDate = GETDATE()
WHERE
    Id = @ApplicationId
    AND Status = @ReservedStatus;";

                            // Reserved is both the filter and the state left behind, so the batch
                            // changes only rows not yet completed or cancelled.
                            command.Parameters.AddWithValue("@ApplicationId", applicationId);
                            command.Parameters.AddWithValue("@ReservedStatus", (byte)PromotionApplicationStatus.Reserved);
                            command.Parameters.AddWithValue("@CancelledStatus", (byte)PromotionApplicationStatus.Cancelled);

                            await command.ExecuteNonQueryAsync();
                        }

                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Input for UpsertLocal. Id 0 means create. Otherwise the two lists carry the desired
        /// child rows, and the two id lists name stored rows to deactivate.
        /// </summary>
        public class UpsertViewModel
        {
            public int Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string Marketplace { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            /// <summary>
            /// Both are stored as bytes and copied to the campaign unchanged. ApplyPromotionsAsync
            /// later reads them as ExcludedProductBehavior, defined for 1 and 2, and
            /// RewardSelectionType, defined for 1 to 3.
            /// </summary>
            public byte ExcludedProductBehavior { get; set; }
            public byte RewardSelectionType { get; set; }
            public int Priority { get; set; }
            public bool IsCombinable { get; set; }
            public bool IsActive { get; set; }
            public byte ConditionType { get; set; }
            public decimal MinBasketAmount { get; set; }
            public decimal MaxBasketAmount { get; set; }
            public List<PromotionExcludedProductViewModel> ExcludedProducts { get; set; }
            public List<PromotionRewardViewModel> RewardProducts { get; set; }
            public List<int> DeletedExluedesIds { get; set; }
            public List<int> DeletedRewardIds { get; set; }

            /// <summary>
            /// Starting every list empty lets UpsertLocal iterate and count them without null
            /// checks when the caller leaves them unset.
            /// </summary>
            public UpsertViewModel()
            {
                ExcludedProducts    = new List<PromotionExcludedProductViewModel>();
                RewardProducts      = new List<PromotionRewardViewModel>();
                DeletedExluedesIds  = new List<int>();
                DeletedRewardIds    = new List<int>();
            }
        }
        /// <summary>
        /// Result of GetByIdLokal. The constructor's defaults are replaced there by the
        /// deserialized values.
        /// </summary>
        public class PromotionEditViewModel
        {
            public PromotionInfoViewModel PromotionInfo { get; set; }
            public List<PromotionExcludedProductViewModel> ExcludedProducts { get; set; }
            public List<PromotionRewardViewModel> RewardProducts { get; set; }


            public PromotionEditViewModel()
            {
                PromotionInfo = new PromotionInfoViewModel();
                ExcludedProducts = new List<PromotionExcludedProductViewModel>();
                RewardProducts = new List<PromotionRewardViewModel>();
            }
        }
        /// <summary>
        /// Campaign header fields read from the first result set of reelsp_466_GetById. Id is then
        /// overwritten with the requested id.
        /// </summary>
        public class PromotionInfoViewModel
        {
            public int Id { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string Marketplace { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public byte ExcludedProductBehavior { get; set; }
            public byte RewardSelectionType { get; set; }
            public int Priority { get; set; }
            public bool IsCombinable { get; set; }
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Row shape for GetAll's grid. The attributes give the column captions and the dd.MM.yyyy
        /// date format, and mark every column as not editable.
        /// </summary>
        public class PromotionCampaignListViewModel
        {
            [DisplayName("ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string Code { get; set; }

            [DisplayName("Stok Adı")]
            [Editable(false)]
            public string Name { get; set; }

            [DisplayName("Pazaryeri")]
            [Editable(false)]
            [Display(Order = -1)]
            public string Marketplace { get; set; }

            [DisplayName("Başlangıç Tarih")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy ")]
            public DateTime StartDate { get; set; }

            [DisplayName("Bitiş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy ")]
            public DateTime EndDate { get; set; }

            [DisplayName("Öncelik")]
            [Editable(false)]
            public int Priority { get; set; }

            [DisplayName("Aktif Mi?")]
            [Editable(false)]
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Excluded-product row used both for display and as UpsertLocal input, where only Id,
        /// StockCode and IsActive are read.
        /// </summary>
        public class PromotionExcludedProductViewModel
        {
            [DisplayName("ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StockCode { get; set; }

            [DisplayName("Stok Adı")]
            [Editable(false)]
            public string StockName { get; set; }

            [DisplayName("Barkod")]
            [Editable(false)]
            public string Barcode { get; set; }

            [DisplayName("Kategori")]
            [Editable(false)]
            public string CategoryName { get; set; }

            [DisplayName("Aktif Mi?")]
            [Editable(false)]
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Reward row that combines a reward with its quota figures. UpsertLocal reads Id,
        /// StockCode, GiftQuantityPerOrder, Priority, TotalQuantity and IsActive, but not
        /// UsedQuantity or ReservedQuantity.
        /// </summary>
        public class PromotionRewardViewModel
        {
            [DisplayName("ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StockCode { get; set; }

            [DisplayName("Stok Adı")]
            [Editable(false)]
            public string StockName { get; set; }

            [DisplayName("Hediye Miktarı")]
            [Editable(false)]
            public decimal GiftQuantityPerOrder { get; set; }

            [DisplayName("Öncelik")]
            [Editable(false)]
            public int Priority { get; set; }

            [DisplayName("Toplam Miktar")]
            [Editable(false)]
            public decimal TotalQuantity {  get; set; }

            [DisplayName("Kullanılan")]
            [Editable(false)]
            [Display(Order = -1)]
            public decimal UsedQuantity { get; set; }

            [DisplayName("Rezerve Miktar")]
            [Editable(false)]
            [Display(Order = -1)]
            public decimal ReservedQuantity { get; set; }

            [DisplayName("Kalan Miktar")]
            [Editable(false)]
            [Display(Order = -1)]
            public decimal RemainingQuantity
            {
                // Uses the same free-amount formula that TryReserveQuotaAsync checks. Example:
                // Total 100, Used 40 and Reserved 15 give 45. With no setter, it is always
                // computed from the other three.
                get { return TotalQuantity - UsedQuantity - ReservedQuantity; }
            }

            [DisplayName("Aktif Mi?")]
            [Editable(false)]
            public bool IsActive { get; set; }
        }
        /// <summary>Condition of a promotion; the numbers are the values of the add screen's radio group.</summary>
        public enum ConditionTypes : byte
        {
            AllExcept = 1
        }
        /// <summary>
        /// Captioned version of RewardSelectionType with the same numbers. The Description texts
        /// serve as labels, while ApplyPromotionsAsync compares against RewardSelectionType.
        /// </summary>
        public enum RewardSelectionTypes : byte
        {
            [Description("Tümü")]
            All = 1,

            [Description("Öncelikli")]
            FirstAvailable = 2,

            [Description("Sırayla")]
            RoundRobin = 3
        }
        /// <summary>
        /// Captioned version of ExcludedProductBehavior with the same numbers.
        /// IsCampaignApplicableAsync works with the uncaptioned enum.
        /// </summary>
        public enum ExcludedProductBehaviorTypes : byte
        {
            [Description("Siparişi Reddet")]
            RejectEntireOrder = 1,

            [Description("İstisna Ürünleri Yok Say")]
            IgnoreExcludedLines = 2
        }
        /// <summary>
        /// Status values written to PromotionApplications and PromotionApplicationRewards.
        /// IsAlreadyAppliedAsync spells Reserved and Completed as the literals 1 and 2, so
        /// renumbering them also means changing that query.
        /// </summary>
        public enum PromotionApplicationStatus : byte
        {
            [Description("Rezerve")]
            Reserved = 1,

            [Description("Tamamlandı")]
            Completed = 2,

            [Description("İptal Edildi")]
            Cancelled = 3
        }
        /// <summary>
        /// Flat display row for one application and its gift, carrying the status as text in
        /// StatusName rather than as the byte code.
        /// </summary>
        public class PromotionApplicationViewModel
        {
            public int Id { get; set; }

            public string OrderNumber { get; set; }

            public string MarketplaceOrderNumber { get; set; }

            public string Marketplace { get; set; }

            public DateTime AppliedDate { get; set; }

            public string StatusName { get; set; }

            public string GiftProductName { get; set; }

            public decimal Quantity { get; set; }
        }
        public class PromotionQuotaSummaryViewModel
        {
            public int Id { get; set; }

            public string ProductName { get; set; }

            public decimal TotalQuantity { get; set; }

            public decimal UsedQuantity { get; set; }

            public decimal ReservedQuantity { get; set; }

            /// <summary>
            /// Same formula as PromotionRewardViewModel.RemainingQuantity. Example: Total 20, Used
            /// 5 and Reserved 3 give 12.
            /// </summary>
            public decimal RemainingQuantity
            {
                get
                {
                    return TotalQuantity - UsedQuantity - ReservedQuantity;
                }
            }
        }
        /// <summary>
        /// Values are cast straight from the tinyint column by GetActiveCampaignsAsync. A stored
        /// value outside 1 to 3 is still cast, matches no branch in ApplyPromotionsAsync, and
        /// leaves the campaign unapplied.
        /// </summary>
        public enum RewardSelectionType : byte
        {
            All             = 1,
            FirstAvailable  = 2,
            RoundRobin      = 3
        }
        /// <summary>
        /// A value outside 1 and 2 makes IsCampaignApplicableAsync return false whenever the
        /// campaign has excluded products.
        /// </summary>
        public enum ExcludedProductBehavior : byte
        {
            RejectEntireOrder      = 1,
            IgnoreExcludedLines    = 2
        }
        /// <summary>
        /// In-memory copy of one active campaign row, holding what ApplyPromotionsAsync needs to
        /// filter campaigns, select rewards and decide whether to continue.
        /// </summary>
        public class CampaignDto
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int Priority { get; set; }
            public RewardSelectionType RewardSelectionType { get; set; }
            public ExcludedProductBehavior ExcludedProductBehavior { get; set; }
            public bool IsCombinable { get; set; }
        }
        /// <summary>
        /// Order passed to ApplyPromotionsAsync. OrderId is the duplicate-check key and is stored
        /// on the application, Marketplace selects campaigns, and Lines are checked against
        /// excluded products by ProductCode.
        /// </summary>
        public class PromotionOrderContext
        {
            public string OrderId { get; set; }
            public string Marketplace { get; set; }
            public string MarketplaceOrderNumber { get; set; }

            public List<PromotionOrderLine> Lines { get; set; }

            public PromotionOrderContext()
            {
                Lines = new List<PromotionOrderLine>();
            }
        }
        public class PromotionOrderLine
        {
            public string ProductCode { get; set; }
            public decimal Quantity { get; set; }
            public decimal UnitPrice { get; set; }

            /// <summary>
            /// Example: Quantity 3 at UnitPrice 12.50 gives 37.50.
            /// </summary>
            public decimal LineTotal
            {
                get
                {
                    return Quantity * UnitPrice;
                }
            }
        }
        /// <summary>
        /// One reward and quota pair from GetRewardsAsync. QuotaId names the row
        /// TryReserveQuotaAsync updates, and GiftQuantityPerOrder is both the reserved amount and
        /// the Quantity recorded on the application reward.
        /// </summary>
        public class RewardDto
        {
            public int RewardId { get; set; }

            public int QuotaId { get; set; }

            public string ProductCode { get; set; }

            public decimal GiftQuantityPerOrder { get; set; }

            public int Priority { get; set; }
        }
        /// <summary>
        /// One applied campaign in ApplyPromotionsAsync's result. ApplicationId is the key that
        /// CompletePromotionAsync and CancelPromotionAsync expect.
        /// </summary>
        public class PromotionApplyResult
        {
            public bool Applied { get; set; }

            public Guid? ApplicationId { get; set; }

            public int? CampaignId { get; set; }

            public string CampaignName { get; set; }

            public string Message { get; set; }

            public List<PromotionGiftResult> Gifts { get; set; }

            /// <summary>
            /// Gifts starts empty so ApplyPromotionsAsync can add to it straight away.
            /// </summary>
            public PromotionApplyResult()
            {
                Gifts = new List<PromotionGiftResult>();
            }
        }

        /// <summary>
        /// One gift of an applied campaign: the reward's product code and the quantity reserved for
        /// it.
        /// </summary>
        public class PromotionGiftResult
        {
            public string ProductCode { get; set; }

            public decimal Quantity { get; set; }
        }
    }
}
