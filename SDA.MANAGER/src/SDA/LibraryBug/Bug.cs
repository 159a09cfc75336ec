namespace SDA.LibraryBug
{
    public class Bug
    {
        /// <summary>
        /// Bug codes that a failed call adds to CommonParam.BugCodes.
        /// </summary>
        public enum Enum
        {
            BBData_NotFound,
            BBData_Null,
            DATA_IS_MISSING_FOR_REQUIREMENT,
            DATA_NOT_EXISTS,
            NOT_FOUND_ENTITY_ERROR,
            PARENT_DATA_ERROR,
            SdaIdNotExistsOrIsInvalid,
            SdaInput,
            UNTDEFINED,
        }
    }
}
