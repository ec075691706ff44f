/*
 * Holds a single Add route string for despatch editing reasons.
 */
using Reel.Core.Entities;
using Reel.Core.Utilities.Results;

namespace Reel.Core.Constants.ApiRoutes
{
    public class TMSDespatchEditingReasons
    {
        public static string Add = "api/tmsdespatchdocuments/add";
    }
}
