/*
 * Records a bug code on a call's param as the enum member's name, appending so earlier codes stay.
 */
using Inventec.Core;

namespace SDA.MANAGER.Base
{
    public static class BugUtil
    {
        public static void SetBugCode(CommonParam param, LibraryBug.Bug.Enum bugCode)
        {
            param.BugCodes.Add(bugCode.ToString());
        }
    }
}
