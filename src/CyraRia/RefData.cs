/*
 * Holds user-adjustable reference settings and their defaults. Of these, only ICSmode raises a
 * change notification, which bound listeners can react to.
 */
using System.ComponentModel;

namespace CyraRia
{
    public class RefData : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing field for ICSmode. It starts as "ICS", and no notification is raised for
        /// that starting value.
        /// </summary>
        private string _icsmode = "ICS";

        public double? SymmetricAdjustment { get; set; }

        public double cca_HKRBC { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An empty property name, the default, is the data-binding convention for "all properties
        /// changed".
        /// </summary>
        private void NotifyPropertyChanged(string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string ICSmode
        {
            get
            {
                return _icsmode;
            }
            set
            {
                // Assigning the current value again does nothing, so listeners are notified only
                // when the value actually changes.
                if (_icsmode != value)
                {
                    _icsmode = value;
                    NotifyPropertyChanged("ICSmode");
                }
            }
        }

        /// <summary>
        /// This and the properties after it are plain auto-properties, so changing them raises no
        /// PropertyChanged event.
        /// </summary>
        public string DataChoice { get; set; } = "EIOPA";

        public string BMACurveType { get; set; } = "RFR";

        public double SA_DM_TaiwanRBC { get; set; } = 7.26;

        public double SA_EM_TaiwanRBC { get; set; } = 0.46;

        public double SA_Taiwan_Domestic_TaiwanRBC { get; set; } = 8.5;

        public double ASX200_divyld { get; set; } = 5d;

        public string SnPInsurerTargetRating { get; set; } = "BBB";

        public string SnPBondPortfolioType { get; set; } = "Life";

        public double ICSConcentrationRiskThreshold { get; set; } = 3d;

        public int ICSInterestRateSimNo { get; set; } = 1000;

        /// <summary>
        /// The seeds are kept as a single comma-separated string, not as numbers.
        /// </summary>
        public string RandomSeedsStr { get; set; } = "1,2,3,4,5";
    }
}
