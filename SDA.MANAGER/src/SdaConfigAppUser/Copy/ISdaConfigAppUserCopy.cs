/*
 * Contract for the config-app-user copy step; its Run returns an untyped object.
 */
using System;

namespace SDA.MANAGER.Core.SdaConfigAppUser.Copy
{
    interface ISdaConfigAppUserCopy
    {
        Object Run();
    }
}
