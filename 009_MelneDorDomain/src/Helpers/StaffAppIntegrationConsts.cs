/*
 * Maps each mobile-app station to the request statuses it works with, and maps a station and
 * status pair to the status-transition types that pair requires. The two methods are independent
 * and each builds a new list on every call. Census covers surveying, Connector covers connecting
 * and Approver covers approving. Any other station gets only None.
 */
using MelneDor.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor.Domain.Helpers
{
    public static class StaffAppIntegrationConsts
    {

        /// <summary>
        /// Every station's list begins with None, so an item with no mobile status still belongs to
        /// each station's set.
        /// </summary>
        public static List<MobileAppRequestStatus> GetStationStatuses(MobileAppStation mobileAppStation)
        {
            if (mobileAppStation == MobileAppStation.Census)
            {
                return new List<MobileAppRequestStatus>
                {
                    MobileAppRequestStatus.None,
                    MobileAppRequestStatus.PendingSurvey,
                    MobileAppRequestStatus.Surveying,
                    MobileAppRequestStatus.Surveyed,
                };
            }
            else if (mobileAppStation == MobileAppStation.Connector)
            {
                return new List<MobileAppRequestStatus>
                {
                    MobileAppRequestStatus.None,
                    MobileAppRequestStatus.PendingConnect,
                    MobileAppRequestStatus.Connecting,
                    MobileAppRequestStatus.Connected,
                };
            }
            else if (mobileAppStation == MobileAppStation.Approver)
            {
                return new List<MobileAppRequestStatus>
                {
                    MobileAppRequestStatus.None,
                    MobileAppRequestStatus.PendingApprove,
                    MobileAppRequestStatus.Approved,
                    MobileAppRequestStatus.Rejected
                };
            }

            // This is reached by MobileAppStation.None and by any station value not listed above.
            return new List<MobileAppRequestStatus>
            {
                MobileAppRequestStatus.None
            };
        }

        public static List<StatusTransitionType> GetRequiredTransitionType(MobileAppStation mobileAppStation, MobileAppRequestStatus mobileAppStatus)
        {
            // An empty list means that no transition is required at all, which is different from
            // requiring NextTransition.
            if (mobileAppStation == MobileAppStation.None || mobileAppStatus == MobileAppRequestStatus.None)
            {
                return new List<StatusTransitionType>();
            }
            else if ((mobileAppStation == MobileAppStation.Approver && mobileAppStatus == MobileAppRequestStatus.PendingApprove))
            {
                // An Approver with a pending item must be able to both advance it and reject it.
                return new List<StatusTransitionType>
                {
                    StatusTransitionType.NextTransition,
                    StatusTransitionType.RejectTransition
                };
            }
            else if ((mobileAppStation == MobileAppStation.Census && mobileAppStatus == MobileAppRequestStatus.PendingSurvey)
                || (mobileAppStation == MobileAppStation.Connector && mobileAppStatus == MobileAppRequestStatus.PendingConnect))
            {
                // Items still waiting for survey or connection must first be claimed by a worker
                // before anything else.
                return new List<StatusTransitionType>
                {
                    StatusTransitionType.Claim
                };
            }
            else if ((mobileAppStation == MobileAppStation.Census && mobileAppStatus == MobileAppRequestStatus.Surveying)
                || (mobileAppStation == MobileAppStation.Connector && mobileAppStatus == MobileAppRequestStatus.Connecting))
            {
                // An item in progress can be moved on or released again. Only Census may also
                // reject it, and Connector cannot.
                if (mobileAppStation == MobileAppStation.Census)
                {
                    return new List<StatusTransitionType>
                    {
                        StatusTransitionType.NextTransition,
                        StatusTransitionType.RejectTransition,
                        StatusTransitionType.UnCliam
                    };
                }
                else if (mobileAppStation == MobileAppStation.Connector)
                {
                    return new List<StatusTransitionType>
                    {
                        StatusTransitionType.NextTransition,
                        StatusTransitionType.UnCliam
                    };
                }

                return new List<StatusTransitionType>
                {
                    StatusTransitionType.NextTransition
                };
            }

            // Every other pair requires only NextTransition. For example, Approver with Approved,
            // or Census with Surveyed.
            return new List<StatusTransitionType>
            {
                StatusTransitionType.NextTransition
            };
        }
    }
}
