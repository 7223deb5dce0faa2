/*
 * Holds one company's record. The record has an identifier fixed at construction, editable contact
 * and address strings, a deleted flag, creation metadata, a type and a nested block of counters.
 * Members are plain stored values with no validation, so nulls and any numbers pass through
 * unchanged. The only behaviour is SortByName, which reorders an array of companies by their Name
 * values.
 */
using System;
using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    public class CompanyClass
    {
        /// <summary>
        /// CompanyStatsStruct is a value type and this is a public field, not a property. So an
        /// assignment such as company.CompanyStats.NumberOfUsers = 3 changes this instance
        /// directly, but copying CompanyStats into a local variable and editing the copy leaves the
        /// company unchanged.
        /// </summary>
        public CompanyStatsStruct CompanyStats= new CompanyStatsStruct();

        /// <summary>
        /// Seven integer counters, each zero on a new instance; nothing here keeps them in step
        /// with any actual collections.
        /// </summary>
        public struct CompanyStatsStruct
        {
            private int numberOfSites;
            public int NumberOfSites
            {
                get { return numberOfSites; }
                set { numberOfSites = value; }
            }
            private int numberOfPlanFiles;
            public int NumberOfPlanFiles
            {
                get { return numberOfPlanFiles; }
                set { numberOfPlanFiles  = value; }
            }
            private int numberOfDocumentations;
            public int NumberOfDocumentations
            {
                get { return numberOfDocumentations; }
                set { numberOfDocumentations  = value; }
            }
            private int numberOfKits;
            public int NumberOfKits
            {
                get { return numberOfKits; }
                set { numberOfKits = value; }
            }
            private int numberOfBackups;
            public int NumberOfBackups
            {
                get { return numberOfBackups; }
                set {  numberOfBackups = value; }
            }
            private int numberOfMeasuringDevices;
            public int NumberOfMeasuringDevices
            {
                get { return numberOfMeasuringDevices; }
                set { numberOfMeasuringDevices = value; }
            }
            private int numberOfUsers;
            public int NumberOfUsers
            {
                get { return numberOfUsers; }
                set { numberOfUsers = value; }
            }
        }

        /// <summary>
        /// Set only by the constructor; ID has no setter, so the identifier cannot change after
        /// construction.
        /// </summary>
        long iD;
        public CompanyClass(long iD)
        {
            this.iD = iD;
        }
        public long ID
        {
            get { return iD; }
        }

        private bool deleted;
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string addressLineOne;
        public string AddressLineOne
        {
            get { return addressLineOne; }
            set { addressLineOne = value; }
        }

        private string addressLineTwo;
        public string AddressLineTwo
        {
            get { return addressLineTwo; }
            set { addressLineTwo = value; }
        }

        private string addressLineThree;
        public string AddressLineThree
        {
            get { return addressLineThree; }
            set { addressLineThree = value; }
        }

        private string country;
        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        private string phoneNumber;
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        private string homePage;
        public string HomePage
        {
            get { return homePage; }
            set { homePage = value; }
        }

        private string eMailAddress;
        public string EMailAddress
        {
            get { return eMailAddress; }
            set { eMailAddress = value; }
        }

        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeCreated;
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeCreated
        {
            get { return timeCreated; }
            set { timeCreated = value; }
        }

        private long createdByCompanyID;
        public long CreatedByCompanyID
        {
            get { return createdByCompanyID; }
            set { createdByCompanyID = value; }
        }

        private CompanyType companyType;
        public CompanyType CompanyType
        {
            get { return companyType; }
            set { companyType = value; }
        }

        /// <summary>
        /// Sorts the given array in place and returns the same reference, so callers holding the
        /// original array also see the new order. Names are copied into a parallel key array, and
        /// Array.Sort(keys, items) moves each company with its key; e.g. names ["Beta", "Alpha"]
        /// give [Alpha, Beta]. The default culture-sensitive string comparer is used, null names
        /// sort first, and equal names may swap. A null element throws when its Name is read.
        /// </summary>
        public static CompanyClass[] SortByName(CompanyClass[] companies)
        {
            string[] stringCompanies = new string[companies.Length];
            for (int i = 0; i < companies.Length; i++)
            {
                stringCompanies[i] = companies[i].Name;
            }
            Array.Sort(stringCompanies, companies);
            return companies;
        }

    }

}
