/*
 * Covers sign-in: credentials go in as a JObject and the reply comes back asynchronously as a
 * JsonResponse. Logout answers synchronously, and MissingAdminAccount is an asynchronous yes/no
 * query.
 */
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Core;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IAuthentication
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JsonResponse> SendLoginCredentials(JObject userCred);

        [MethodImpl(MethodImplOptions.NoInlining)]
        JsonResponse Logout();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> MissingAdminAccount();
    }
}
