using Inventec.Common.Repository;

namespace SDA.MANAGER.Base
{
    /// <summary>
    /// The DAO facades that the managers use, one shared instance each.
    /// </summary>
    internal static class DAOWorker
    {
        internal static SDA.DAO.SdaReligion.SdaReligionDAO SdaReligionDAO
        {
            get
            {
                return (SDA.DAO.SdaReligion.SdaReligionDAO)Worker.Get<SDA.DAO.SdaReligion.SdaReligionDAO>();
            }
        }
    }
}
