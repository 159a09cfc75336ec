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

        internal static SDA.DAO.SdaDistrict.SdaDistrictDAO SdaDistrictDAO
        {
            get
            {
                return (SDA.DAO.SdaDistrict.SdaDistrictDAO)Worker.Get<SDA.DAO.SdaDistrict.SdaDistrictDAO>();
            }
        }

        internal static SDA.DAO.SdaEthnic.SdaEthnicDAO SdaEthnicDAO
        {
            get
            {
                return (SDA.DAO.SdaEthnic.SdaEthnicDAO)Worker.Get<SDA.DAO.SdaEthnic.SdaEthnicDAO>();
            }
        }

        internal static SDA.DAO.SdaGroupType.SdaGroupTypeDAO SdaGroupTypeDAO
        {
            get
            {
                return (SDA.DAO.SdaGroupType.SdaGroupTypeDAO)Worker.Get<SDA.DAO.SdaGroupType.SdaGroupTypeDAO>();
            }
        }
    }
}
