/*
 * Gives the managers typed access to one DAO per SDA table. Each property asks the repository
 * Worker for its type on every read and casts the result back; nothing is cached in this class, so
 * whatever Worker.Get returns at that moment is what the caller uses. The commune and config reads
 * in this document go through SdaCommuneDAO and SdaConfigDAO, calling GetById with an id and a
 * fresh staging object, or Get with a filter query's staging object and the caller's param.
 */
using Inventec.Common.Repository;

namespace SDA.MANAGER.Base
{
    /// <summary>
    /// The DAO facades that the managers use, one shared instance each.
    /// </summary>
    internal static class DAOWorker
    {
        /// <summary>
        /// Read afresh by both commune behaviors, the by-id read and the filter-query read, on each
        /// run.
        /// </summary>
        internal static SDA.DAO.SdaCommune.SdaCommuneDAO SdaCommuneDAO
        {
            get
            {
                // If Worker.Get hands back an object of another type, this cast throws
                // InvalidCastException; a null passes the cast and fails only at the first method
                // call on it, which the commune behaviors catch, log and flag on param.
                return (SDA.DAO.SdaCommune.SdaCommuneDAO)Worker.Get<SDA.DAO.SdaCommune.SdaCommuneDAO>();
            }
        }

        /// <summary>
        /// Used by the config by-id and filter-query behaviors in the same way as the commune DAO,
        /// with the same cast rule.
        /// </summary>
        internal static SDA.DAO.SdaConfig.SdaConfigDAO SdaConfigDAO
        {
            get
            {
                return (SDA.DAO.SdaConfig.SdaConfigDAO)Worker.Get<SDA.DAO.SdaConfig.SdaConfigDAO>();
            }
        }

        /// <summary>
        /// Fetched the same way as the others: one Worker.Get call per read, then a cast to this
        /// DAO type.
        /// </summary>
        internal static SDA.DAO.SdaConfigAppUser.SdaConfigAppUserDAO SdaConfigAppUserDAO
        {
            get
            {
                return (SDA.DAO.SdaConfigAppUser.SdaConfigAppUserDAO)Worker.Get<SDA.DAO.SdaConfigAppUser.SdaConfigAppUserDAO>();
            }
        }

        internal static SDA.DAO.SdaCustomizeUi.SdaCustomizeUiDAO SdaCustomizeUiDAO
        {
            get
            {
                return (SDA.DAO.SdaCustomizeUi.SdaCustomizeUiDAO)Worker.Get<SDA.DAO.SdaCustomizeUi.SdaCustomizeUiDAO>();
            }
        }

        /// <summary>
        /// Like every property here, a failure inside Worker.Get surfaces at the caller's property
        /// read, not at class load.
        /// </summary>
        internal static SDA.DAO.SdaDeleteData.SdaDeleteDataDAO SdaDeleteDataDAO
        {
            get
            {
                return (SDA.DAO.SdaDeleteData.SdaDeleteDataDAO)Worker.Get<SDA.DAO.SdaDeleteData.SdaDeleteDataDAO>();
            }
        }

        internal static SDA.DAO.SdaDistrict.SdaDistrictDAO SdaDistrictDAO
        {
            get
            {
                return (SDA.DAO.SdaDistrict.SdaDistrictDAO)Worker.Get<SDA.DAO.SdaDistrict.SdaDistrictDAO>();
            }
        }

        internal static SDA.DAO.SdaDistrictMap.SdaDistrictMapDAO SdaDistrictMapDAO
        {
            get
            {
                return (SDA.DAO.SdaDistrictMap.SdaDistrictMapDAO)Worker.Get<SDA.DAO.SdaDistrictMap.SdaDistrictMapDAO>();
            }
        }

        internal static SDA.DAO.SdaEthnic.SdaEthnicDAO SdaEthnicDAO
        {
            get
            {
                return (SDA.DAO.SdaEthnic.SdaEthnicDAO)Worker.Get<SDA.DAO.SdaEthnic.SdaEthnicDAO>();
            }
        }

        internal static SDA.DAO.SdaEventLog.SdaEventLogDAO SdaEventLogDAO
        {
            get
            {
                return (SDA.DAO.SdaEventLog.SdaEventLogDAO)Worker.Get<SDA.DAO.SdaEventLog.SdaEventLogDAO>();
            }
        }

        internal static SDA.DAO.SdaGroup.SdaGroupDAO SdaGroupDAO
        {
            get
            {
                return (SDA.DAO.SdaGroup.SdaGroupDAO)Worker.Get<SDA.DAO.SdaGroup.SdaGroupDAO>();
            }
        }

        internal static SDA.DAO.SdaGroupType.SdaGroupTypeDAO SdaGroupTypeDAO
        {
            get
            {
                return (SDA.DAO.SdaGroupType.SdaGroupTypeDAO)Worker.Get<SDA.DAO.SdaGroupType.SdaGroupTypeDAO>();
            }
        }

        internal static SDA.DAO.SdaLanguage.SdaLanguageDAO SdaLanguageDAO
        {
            get
            {
                return (SDA.DAO.SdaLanguage.SdaLanguageDAO)Worker.Get<SDA.DAO.SdaLanguage.SdaLanguageDAO>();
            }
        }

        internal static SDA.DAO.SdaMetadata.SdaMetadataDAO SdaMetadataDAO
        {
            get
            {
                return (SDA.DAO.SdaMetadata.SdaMetadataDAO)Worker.Get<SDA.DAO.SdaMetadata.SdaMetadataDAO>();
            }
        }

        internal static SDA.DAO.SdaModuleField.SdaModuleFieldDAO SdaModuleFieldDAO
        {
            get
            {
                return (SDA.DAO.SdaModuleField.SdaModuleFieldDAO)Worker.Get<SDA.DAO.SdaModuleField.SdaModuleFieldDAO>();
            }
        }

        internal static SDA.DAO.SdaNational.SdaNationalDAO SdaNationalDAO
        {
            get
            {
                return (SDA.DAO.SdaNational.SdaNationalDAO)Worker.Get<SDA.DAO.SdaNational.SdaNationalDAO>();
            }
        }

        internal static SDA.DAO.SdaNotify.SdaNotifyDAO SdaNotifyDAO
        {
            get
            {
                return (SDA.DAO.SdaNotify.SdaNotifyDAO)Worker.Get<SDA.DAO.SdaNotify.SdaNotifyDAO>();
            }
        }

        /// <summary>
        /// The province staging object holds separate table and view condition lists, but this
        /// class has only this one province DAO property.
        /// </summary>
        internal static SDA.DAO.SdaProvince.SdaProvinceDAO SdaProvinceDAO
        {
            get
            {
                return (SDA.DAO.SdaProvince.SdaProvinceDAO)Worker.Get<SDA.DAO.SdaProvince.SdaProvinceDAO>();
            }
        }

        internal static SDA.DAO.SdaProvinceMap.SdaProvinceMapDAO SdaProvinceMapDAO
        {
            get
            {
                return (SDA.DAO.SdaProvinceMap.SdaProvinceMapDAO)Worker.Get<SDA.DAO.SdaProvinceMap.SdaProvinceMapDAO>();
            }
        }

        internal static SDA.DAO.SdaReligion.SdaReligionDAO SdaReligionDAO
        {
            get
            {
                return (SDA.DAO.SdaReligion.SdaReligionDAO)Worker.Get<SDA.DAO.SdaReligion.SdaReligionDAO>();
            }
        }

        internal static SDA.DAO.SdaSql.SdaSqlDAO SdaSqlDAO
        {
            get
            {
                return (SDA.DAO.SdaSql.SdaSqlDAO)Worker.Get<SDA.DAO.SdaSql.SdaSqlDAO>();
            }
        }

        internal static SDA.DAO.SdaSqlParam.SdaSqlParamDAO SdaSqlParamDAO
        {
            get
            {
                return (SDA.DAO.SdaSqlParam.SdaSqlParamDAO)Worker.Get<SDA.DAO.SdaSqlParam.SdaSqlParamDAO>();
            }
        }
    }
}
