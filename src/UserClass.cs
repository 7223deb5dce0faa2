/*
 * Represents one user account of a company: login name and password, personal and contact details,
 * role, company type, contact-person flags, login statistics and the access rights the user holds
 * in its own company. Both constructors give every user a new access-rights object and an empty
 * username and password, while the other text fields start as null. The static sort wraps each
 * user with its company name in a private key class whose comparison orders by company name and
 * then by username, and it writes the result back into the array it was given.
 */
using DigPilotTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    using System;
    using System.Collections.Generic;
    using DigPilotTimeAndPlace.TimeDP;

    public class UserClass
    {
        #region Variables

        CompanyType companyType;

        bool technicalContactPerson;
        bool administrativeContactPerson;

        string password;
        string username;

        long companyID;
        long id;

        string firstName;
        string familyName;

        string addressLineOne;
        string addressLineTwo;
        string addressLineThree;
        string country;

        string officePhoneNumber;
        string cellPhoneNumber;

        string eMailAdress;
        DateTimeDP timeCreated;
        UserType userType;
        long numberOfTimesLoggedIn;
        DateTimeDP lastLoggedIn;
        DateTimeDP lastTimeMessagesRead;
        /// <summary>
        /// Both constructors assign a new instance here, so it is not null unless a caller sets the
        /// property to null.
        /// </summary>
        AccessRightsClass accessRightsInOwnCompany;
        bool deleted;
        string companyName;

        #endregion

        #region Construktor

        /// <summary>
        /// Only the IDs, access rights, username and password are set; names, addresses, phone
        /// numbers, company name and e-mail stay null, and the enum fields take their zero values,
        /// Developer and Dealer.
        /// </summary>
        public UserClass(long companyID, long userID)
        {
            this.companyID = companyID;
            this.id = userID;
            this.accessRightsInOwnCompany = new AccessRightsClass();
            this.username = string.Empty;
            this.password = string.Empty;
        }

        /// <summary>
        /// Same starting state as the other constructor, with both IDs zero.
        /// </summary>
        public UserClass()
        {
            this.companyID = 0;
            this.id = 0;
            this.accessRightsInOwnCompany = new AccessRightsClass();
            this.username = string.Empty;
            this.password = string.Empty;
        }

        #endregion

        #region Properties

        public CompanyType CompanyType
        {
            set { this.companyType = value; }
            get { return this.companyType; }
        }

        /// <summary>
        /// Yields the username, so a user shown by its string form appears as an empty string until
        /// a username is set.
        /// </summary>
        public override string ToString()
        {
            return username;
        }

        public long ID
        {
            set { this.id = value; }
            get { return this.id; }
        }

        public AccessRightsClass AccessRightsInOwnCompany
        {
            get { return accessRightsInOwnCompany; }
            set { accessRightsInOwnCompany = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public string FirstName
        {
            set { this.firstName = value; }
            get { return this.firstName; }
        }

        public string FamilyName
        {
            set { this.familyName = value; }
            get { return this.familyName; }
        }

        public string AddressLineOne
        {
            set { this.addressLineOne = value; }
            get { return this.addressLineOne; }
        }

        public string AddressLineTwo
        {
            set { this.addressLineTwo = value; }
            get { return this.addressLineTwo; }
        }

        public string AddressLineThree
        {
            set { this.addressLineThree = value; }
            get { return this.addressLineThree; }
        }

        public string Country
        {
            set { this.country = value; }
            get { return this.country; }
        }

        public string OfficePhoneNumber
        {
            set { this.officePhoneNumber = value; }
            get { return this.officePhoneNumber; }
        }

        public string CellPhoneNumber
        {
            set { this.cellPhoneNumber = value; }
            get { return this.cellPhoneNumber; }
        }

        public string Password
        {
            set { this.password = value; }
            get { return this.password; }
        }

        public string Username
        {
            set { this.username = value; }
            get { return this.username; }
        }

        public string CompanyName
        {
            set { this.companyName = value; }
            get { return this.companyName; }
        }

        public string EMailAdress
        {
            set { this.eMailAdress = value; }
            get { return this.eMailAdress; }
        }

        public DateTimeDP TimeCreated
        {
            set { this.timeCreated = value; }
            get { return this.timeCreated; }
        }

        public long CompanyID
        {
            set { this.companyID = value; }
            get { return this.companyID; }
        }

        public UserType UserType
        {
            set { this.userType = value; }
            get { return this.userType; }
        }

        public bool AdministrativeContactPerson
        {
            set { this.administrativeContactPerson = value; }
            get { return this.administrativeContactPerson; }
        }

        public bool TechnicalContactPerson
        {
            set { this.technicalContactPerson = value; }
            get { return this.technicalContactPerson; }
        }

        public DateTimeDP LastLoggedIn
        {
            set { this.lastLoggedIn = value; }
            get { return this.lastLoggedIn; }
        }

        public DateTimeDP LastTimeMessagesRead
        {
            set { this.lastTimeMessagesRead = value; }
            get { return this.lastTimeMessagesRead; }
        }

        public long NumberOfTimesLoggedIn
        {
            set { this.numberOfTimesLoggedIn = value; }
            get { return this.numberOfTimesLoggedIn; }
        }

        #endregion

        #region Menu methods

        /// <summary>
        /// Sorts in place and returns the same array, so the caller's array is reordered. Example:
        /// users (Beta, anna), (Alpha, carl), (Alpha, bob) come back as (Alpha, bob), (Alpha,
        /// carl), (Beta, anna). An empty array is returned unchanged; a null element throws when
        /// its company name is read.
        /// </summary>
        public static UserClass[] SortByCompanyAndUserName(UserClass[] users)
        {
            List<comparerClass> valueSortList = new List<comparerClass>();
            int i;

            for (i = 0; i < users.Length; i++)
            {
                // The company name is read once here, so its value at this moment decides the
                // order.
                valueSortList.Add(new comparerClass(users[i], users[i].CompanyName));
            }
            // No comparer is passed, so the list sort uses the wrapper's CompareTo through
            // IComparable.
            valueSortList.Sort();
            comparerClass[] sortedArray = valueSortList.ToArray();

            for (i = 0; i < sortedArray.Length; i++)
            {
                // The i-th sorted wrapper's user overwrites position i of the input array.
                users[i] = sortedArray[i].user;
            }
            return users;
        }

        /// <summary>
        /// Sort key wrapper that holds the user and its company name.
        /// </summary>
        private sealed class comparerClass : IComparable
        {
            /// <summary>
            /// Kept so the sorted keys can be mapped back to their users, and read for the username
            /// tie-break.
            /// </summary>
            public UserClass user;
            public string companyName;

            public comparerClass(UserClass user, string companyName)
            {
                this.user = user;
                this.companyName = companyName;
            }

            /// <summary>
            /// Orders first by company name, then by username, both with culture-sensitive
            /// string.Compare, where a null string sorts before any non-null string.
            /// </summary>
            public int CompareTo(object myComparerClass)
            {
                comparerClass otherComparerClass = myComparerClass as comparerClass;

                int result = string.Compare(this.companyName, otherComparerClass.companyName);

                if (result != 0)
                {
                    return result;
                }
                // Within the same company the username decides, for example anna before bob.
                result = string.Compare(this.user.Username, otherComparerClass.user.Username);
                if (result != 0)
                {
                    return result;
                }
                // Equal on both keys; the list sort is not stable, so two such users may end up in
                // either order.
                return 0;
            }
        }

        #endregion
    }
}
