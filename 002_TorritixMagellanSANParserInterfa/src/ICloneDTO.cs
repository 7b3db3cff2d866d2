/*
 * Reports one clone's condition, state, sync progress and policy settings, nearly all as text.
 * Yes-or-no values such as IsDirty, IsFractured and AvailableForIO must therefore be compared as
 * strings rather than tested as bools.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ICloneDTO : IDTOObject
    {
        string AvailableForIO
        {
            get;
            set;
        }

        string CloneCondition
        {
            get;
            set;
        }

        string CloneID
        {
            get;
            set;
        }

        string CloneLUNs
        {
            get;
            set;
        }

        string CloneMediaFailure
        {
            get;
            set;
        }

        string CloneState
        {
            get;
            set;
        }

        int ID
        {
            get;
            set;
        }

        string IsDirty
        {
            get;
            set;
        }

        string IsFractured
        {
            get;
            set;
        }

        /// <summary>
        /// PercentSynced is text, so parse it before comparing, because as strings '9' sorts after
        /// '10'.
        /// </summary>
        string PercentSynced
        {
            get;
            set;
        }

        string RecoveryPolicy
        {
            get;
            set;
        }

        string SyncRate
        {
            get;
            set;
        }

        string UseProtectedRestore
        {
            get;
            set;
        }
    }
}
