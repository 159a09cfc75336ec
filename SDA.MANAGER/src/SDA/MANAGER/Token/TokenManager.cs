/*
 * Stores and reads a language value as credential data in ResourceTokenManager under the fixed key
 * LANGUAGE, wrapping each outcome in an ApiResultObject.
 */
using Inventec.Core;
using System;
using Inventec.Common.Logging;
using Inventec.Token.ResourceSystem;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Token
{
    public sealed class TokenManager : BusinessBase
    {
        private const string LANGUAGE = "LANGUAGE";

        public ApiResultObject<bool> UpdateLanguage(string language)
        {
            return new ApiResultObject<bool>(ResourceTokenManager.SetCredentialData(LANGUAGE, language), true);
        }

        public ApiResultObject<string> GetLanguage()
        {
            string result = ResourceTokenManager.GetCredentialData<string>(LANGUAGE);
            // A missing or blank value is only logged as a warning and is still returned, so
            // callers may receive null or whitespace.
            if (String.IsNullOrWhiteSpace(result))
            {
                LogSystem.Warn("language null or white space");
            }
            return new ApiResultObject<string>(result, true);
        }
    }
}
