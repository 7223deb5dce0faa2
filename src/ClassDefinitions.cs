namespace ClassDefinitions
{
    /// <summary>
    /// The numeric values are explicit, so keep them unchanged when adding members, since they may
    /// be stored as numbers.
    /// </summary>
    public enum UserType
    {
        Developer = 0,
        Seller = 1,
        Installer = 2,
        MachineDriver = 3,
        Surveyor = 4,
        MachineControl = 5
    }

    public enum TypeOfNews : byte
    {
        DealerNews = 1
    }

    public enum TypeOfFeatures : byte
    {
        DealerFeatures = 1
    }

    public enum InstallationFileType
    {
        DigPilotOffice = 1,
        DigPilotDemonstration = 2
    }

    public enum CompanyType
    {
        Dealer = 0,
        Contracter = 1,
        ExternalProductProvider = 2
    }

    public enum TypeOfMessage
    {
        UpdateOfMachineControlIsAvailable = 1,
        DefinedByUser = 2
    }

    /// <summary>
    /// It is the status of a site, finished, under way, ...
    /// </summary>
    public enum SiteStatus
    {
        /// <summary>
        /// The site has ended.
        /// </summary>
        Finished = 0,
        /// <summary>
        /// The site is going on, right now.
        /// </summary>
        Active = 1,
        /// <summary>
        /// Partly finished.
        /// </summary>
        OnHold = 2
    }
}
