/*
 * Orders sites for a non-generic sort by status alone: active sites come first, then on-hold
 * sites, then finished ones, and sites with equal status compare as equal.
 */
using System.Collections;

namespace ClassDefinitions
{
    public class SiteClassComparer : IComparer
    {
        public SiteClassComparer()
        {
        }
        public int Compare(object siteAobject, object siteBobject)
        {
            SiteClass siteA = (SiteClass)siteAobject;
            SiteClass siteB = (SiteClass)siteBobject;

            if (siteB.SiteStatus == siteA.SiteStatus)
            {
                return 0;
            }
            if (siteB.SiteStatus == SiteStatus.Active)
            {
                return 1;
            }
            if (siteA.SiteStatus == SiteStatus.Active)
            {
                return -1;
            }
            // Example: A Finished and B OnHold are both not Active, so this returns 1 and A sorts
            // after B.
            if (siteB.SiteStatus == SiteStatus.OnHold)
            {
                return 1;
            }
            if (siteA.SiteStatus == SiteStatus.OnHold)
            {
                return -1;
            }
            return 0;
        }
    }
}
