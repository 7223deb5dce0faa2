namespace ClassDefinitions
{
    /// <summary>
    /// A site with its status.
    /// </summary>
    public class SiteClass
    {
        private SiteStatus siteStatus;
        public SiteStatus SiteStatus
        {
            get { return siteStatus; }
            set { siteStatus = value; }
        }
    }
}
