/*
 * Route strings for reference delivery addresses. They cover single-record CRUD,
 * per-current-account listings in two shapes, an order deletion, and a separate address add and
 * list pair.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    public static class ReferenceDeliveryAdress
    {
        public static string Add = "api/referencedeliveryadress/add";
        public static string Edit = "api/referencedeliveryadress/edit";
        public static string Delete = "api/referencedeliveryadress/delete?referenceDeliveryAdressId=";
        public static string DeleteOrder = "api/referencedeliveryadress/deleteorder";
        public static string Get = "api/referencedeliveryadress/getall";
        public static string GetById = "api/referencedeliveryadress/getbyid?referenceDeliveryAdressId=";
        public static string GetByReferenceId = "api/referencedeliveryadress/getbyreferenceid?currentAccountId=?referenceId=";
        /// <summary>
        /// Both per-account routes end in '=' and take the account id appended, so 3 gives
        /// '...getallbycurrentaccountid?currentAccountId=3'. The Table variant differs only in its
        /// action segment.
        /// </summary>
        public static string GetAllByCurrentAccountId = "api/referencedeliveryadress/getallbycurrentaccountid?currentAccountId=";
        public static string GetAllByCurrentAccountIdTable = "api/referencedeliveryadress/getallbycurrentaccountidtable?currentAccountId=";
        public static string AddAddress = "api/referencedeliveryadress/addaddress";
        public static string GetAllAddresses = "api/referencedeliveryadress/getalladdresses";
    }
}
