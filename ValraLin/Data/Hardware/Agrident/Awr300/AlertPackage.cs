/*
 * Groups alerts with the tags linked to them through a shared AlertId.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class AlertPackage
    {
        public List<Alert> Alerts = new List<Alert>();
        public List<Tag> Tags = new List<Tag>();

        public IEnumerable<Tag> AlertTags(int alertId)
        {
            // This is a lazy filter, so it reads Tags when the result is enumerated, not when the
            // method is called.
            return Tags.Where(item => item.AlertId == alertId);
        }

        /// <summary>
        /// AlertCount is stored rather than computed, so call this after Tags changes; tags with
        /// ids 1, 1 and 2 give alert 1 a count of 2, alert 2 a count of 1 and any other alert 0.
        /// </summary>
        public void RefreshCounts()
        {
            foreach (var alert in Alerts)
            {
                alert.AlertCount = Tags.Count(item => item.AlertId == alert.AlertId);
            }
        }
    }
}
