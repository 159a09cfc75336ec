// Stand-in for the outside library's Inventec.Token.ResourceSystem, the sign-in token service: it keeps
// the current credential data in process, by key.
using System.Collections.Concurrent;

namespace Inventec.Token.ResourceSystem
{
    public static class ResourceTokenManager
    {
        private static readonly ConcurrentDictionary<string, object> credentialData = new ConcurrentDictionary<string, object>();

        public static bool SetCredentialData(string key, object data)
        {
            credentialData[key] = data;
            return true;
        }

        public static T GetCredentialData<T>(string key)
        {
            object data;
            return credentialData.TryGetValue(key, out data) && data is T ? (T)data : default(T);
        }
    }
}
