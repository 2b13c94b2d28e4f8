/*
 * Describes a meter-bound database channel. It gives read-only identity of the meter (HldVersion,
 * model object, meter type, model key, serial number) plus two asynchronous calls that take a
 * query string and return the reply as a Json.NET JObject.
 */
using System.Reactive;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrireTo.SDK.LorvaDex.Interface
{
    using Legacy;

    public interface IAudCalDatabaseComm
    {
        string HldVersion { [MethodImpl(MethodImplOptions.NoInlining)] get;  }
        IMeterModel Meter { [MethodImpl(MethodImplOptions.NoInlining)] get;  }
        MeterType MeterType { [MethodImpl(MethodImplOptions.NoInlining)] get;  }
        string ModelKey { [MethodImpl(MethodImplOptions.NoInlining)] get;  }
        string SerialNumber { [MethodImpl(MethodImplOptions.NoInlining)] get;  }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JObject> DbQuery(string query);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JObject> BulkDbQuery(string query);
    }
}
