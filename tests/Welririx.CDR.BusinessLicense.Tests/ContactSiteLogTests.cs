/*
 * Runs the business license module against the server and checks what it stores. Each test builds
 * its own license types, contacts, addresses, parcels and licenses through
 * ServerApplication.NewComponent under one shared test user. It then reloads by key to check the
 * stored result. Small static helpers create and add each kind of record and assert that each add
 * succeeds, so a broken setup fails inside the helper instead of at a later count. The tests cover
 * contacts and applicants, linked and associated sites, GIS labels and positions, parent/child
 * links, and detail, event and approval logs.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J33-J37: contacts and applicants, sites, GIS labels, parent/child links, logs and detail change logs.
    public class ContactSiteLogTests
    {
        /// <summary>
        /// Created once for the class and handed to every component, so all records are created,
        /// and their logs written, under one identity; the detail log test checks the modifier name
        /// against it.
        /// </summary>
        private static readonly UserInfo User = Tester.User();

        /// <summary>
        /// Prefixes the module namespace to the class name, e.g.
        /// New&lt;LicenseType&gt;("LicenseType") creates
        /// "Welririx.CDR.BusinessLicense.LicenseType". The type argument may be an interface named
        /// apart from the class, as with IContactCapacityType; the cast throws if the created
        /// component is not a T.
        /// </summary>
        private static T New<T>(string className)
        {
            return (T)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense." + className, User);
        }

        /// <summary>
        /// Stores the license type at once and asserts the add, so callers get a type with a key
        /// that licenses, detail types and inspection or review types can point at.
        /// </summary>
        private static LicenseType NewLicenseType(string code, string description)
        {
            LicenseType type = New<LicenseType>("LicenseType");
            type.LicenseType = code;
            type.Description = description;
            Assert.True(type.Add().IsSuccess);
            return type;
        }

        /// <summary>
        /// A contact points at an identity, so the identity is added first and the stored identity
        /// is then attached to the contact before the contact is added.
        /// </summary>
        private static IContact NewContact(string lastName)
        {
            Identity identity = (Identity)ServerApplication.NewComponent("Welririx.Resources.Identity", User);
            identity.LastName = lastName;
            Assert.True(identity.Add().IsSuccess);
            IContact contact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", User);
            contact.Identity = identity;
            Assert.True(contact.Add().IsSuccess);
            return contact;
        }

        // A license added as plainly as the module allows: application, licensee, number and type.
        private static LicenseApplication NewLicense(string number, LicenseType type)
        {
            IApplication application = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", User);
            Assert.True(application.Add().IsSuccess);
            LicenseApplication license = New<LicenseApplication>("LicenseApplication");
            license.Application = application;
            license.Licensee = NewContact(number + "-Licensee");
            license.LicenseNumber = number;
            license.LicenseType = type;
            // The result text is passed as the assertion message, so a refused add reports its
            // reason; the same pattern recurs throughout the tests.
            Result result = license.AddWithoutInitialProcessing();
            Assert.True(result.IsSuccess, result.ToString());
            return license;
        }

        /// <summary>
        /// Builds the record without adding it, so each test chooses the path that stores it. A
        /// null license leaves the link unset, which the bulk test uses because the target licenses
        /// are passed as keys instead.
        /// </summary>
        private static LicenseContact NewLicenseContact(LicenseApplication license, IContact contact, string capacity)
        {
            LicenseContact licenseContact = New<LicenseContact>("LicenseContact");
            if (license != null)
                licenseContact.LicenseApplication = license;
            licenseContact.Contact = contact;
            IContactCapacityType capacityType = New<IContactCapacityType>("ContactCapacityType");
            capacityType.Code = capacity;
            // The capacity is found by its code, so NewCapacity must have stored that code
            // beforehand; the result of this load is not checked here.
            capacityType.LoadByKey();
            licenseContact.Capacity = capacityType;
            return licenseContact;
        }

        /// <summary>
        /// The code also serves as the description; the capacity is stored immediately, because
        /// NewLicenseContact later loads it by this code.
        /// </summary>
        private static void NewCapacity(string code)
        {
            IContactCapacityType capacity = New<IContactCapacityType>("ContactCapacityType");
            capacity.Code = code;
            ((ComponentCode)capacity).Description = code;
            Assert.True(capacity.Add().IsSuccess);
        }

        /// <summary>
        /// Reads a fresh copy by key, so assertions see what was stored and not the in-memory state
        /// of an instance the test has just changed.
        /// </summary>
        private static LicenseApplication Load(int licenseKey)
        {
            LicenseApplication license = New<LicenseApplication>("LicenseApplication");
            license.LicenseKey = licenseKey;
            Assert.True(license.LoadByKey().IsSuccess);
            return license;
        }

        // J33: the licensee and a contact are added; the same contact in the same capacity again with checkFirst is
        // refused with warning 4100984 and nothing is added; the licensee cannot be deleted (2290980).
        [Fact]
        public void AddLicenseContactRefusesDuplicateAndLicenseeDelete()
        {
            LicenseApplication license = NewLicense("J33-1", NewLicenseType("J33A", "J33 Retail"));
            NewCapacity("J33OWN");
            NewCapacity("J33MGR");
            IContact owner = NewContact("J33-Owner");
            IContact manager = NewContact("J33-Manager");

            // Only this record is flagged as licensee, so after reloading, the licensee is
            // expected to be the owner contact.
            LicenseContact licensee = NewLicenseContact(license, owner, "J33OWN");
            licensee.IsLicensee = true;
            Result result = license.AddLicenseContact(licensee, true);
            Assert.True(result.IsSuccess, result.ToString());
            result = license.AddLicenseContact(NewLicenseContact(license, manager, "J33MGR"), true);
            Assert.True(result.IsSuccess, result.ToString());
            // Same contact and same capacity a second time with checkFirst true; the test expects
            // the warning code instead of success.
            result = license.AddLicenseContact(NewLicenseContact(license, manager, "J33MGR"), true);
            Assert.Equal(4100984L, result.Code);

            // Reload shows two contacts, not three, so the refused duplicate was not stored even
            // though a result came back.
            LicenseApplication loaded = Load(license.LicenseKey);
            Assert.Equal(2, loaded.LicenseContacts.Count);
            Assert.Equal(owner.ContactKey, loaded.Licensee.ContactKey);

            // Deleting the licensee record is refused, and the reload after it confirms the count
            // is still two.
            result = licensee.Delete();
            Assert.Equal(2290980L, result.Code);
            Assert.Equal(2, Load(license.LicenseKey).LicenseContacts.Count);
        }

        // J33 bulk: one applicant added to two licenses at once, then removed from both.
        [Fact]
        public void ApplicantsAddedAndRemovedForMultipleLicenses()
        {
            LicenseType type = NewLicenseType("J33B", "J33 Bulk");
            LicenseApplication first = NewLicense("J33-B1", type);
            LicenseApplication second = NewLicense("J33-B2", type);
            NewCapacity("J33AGT");
            // No license is set on this record; the licenses to update come from the key list
            // instead.
            LicenseContact agent = NewLicenseContact(null, NewContact("J33-Agent"), "J33AGT");
            // ArrayList boxes the int keys; the call is made on the first license but is expected
            // to reach both keys, giving each license one contact.
            ArrayList keys = new ArrayList { first.LicenseKey, second.LicenseKey };

            Result result = first.UpdateApplicantsForMultipleApplications(keys, agent, true);
            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(1, Load(first.LicenseKey).LicenseContacts.Count);
            Assert.Equal(1, Load(second.LicenseKey).LicenseContacts.Count);

            // Removal uses a fresh unsaved record carrying only the same contact and capacity, and
            // it is expected to clear the contact from both licenses (1 to 0 on each).
            LicenseContact removeAgent = NewLicenseContact(null, agent.Contact, "J33AGT");
            result = first.RemoveApplicantsForMultipleApplications(keys, removeAgent);
            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(0, Load(first.LicenseKey).LicenseContacts.Count);
            Assert.Equal(0, Load(second.LicenseKey).LicenseContacts.Count);
        }

        // J33 rules: a duplicate applicant is refused by the collection (4116995) and reported by IsDuplicateApplicant
        // (2290976), the record itself is no duplicate; an expired contact is no duplicate for AddLicenseContact;
        // the responsible account holder moves from one contact to another.
        [Fact]
        public void ContactDuplicateAndAccountHolderRules()
        {
            // The account holder is chosen apart from the licensee.
            LicenseType type = NewLicenseType("J33C", "J33 Rules");
            type.RespAccountHolder = CDRRespAccountHolder.NONE;
            Assert.True(type.Update().IsSuccess);
            LicenseApplication license = NewLicense("J33-C1", type);
            NewCapacity("J33CLK");
            IContact clerk = NewContact("J33-Clerk");
            LicenseContact stored = NewLicenseContact(license, clerk, "J33CLK");
            // Stored directly with Add and not through AddLicenseContact, so the duplicate checks
            // below see an already existing row.
            Assert.True(stored.Add().IsSuccess);

            LicenseContact again = NewLicenseContact(license, clerk, "J33CLK");
            // Each check runs on its own freshly loaded license, so a refused Add on one copy
            // cannot change what the next check sees.
            Assert.Equal(4116995L, Load(license.LicenseKey).LicenseContacts.Add(again).Code);
            Assert.Equal(2290976L, Load(license.LicenseKey).IsDuplicateApplicant(again).Code);
            // Checking the stored record against its own license is neither a duplicate nor a
            // warning, so the check must tell a record apart from itself.
            Result self = Load(license.LicenseKey).IsDuplicateApplicant(stored);
            Assert.True(self.IsSuccess && !self.IsWarning, self.ToString());

            // Expiring the stored row yesterday makes it no longer count, so the same contact and
            // capacity can be added again.
            stored.ExpireDate = DateTime.Today.AddDays(-1);
            Assert.True(stored.Update().IsSuccess);
            // Success alone is not enough, because the duplicate case also returns a code; the
            // assertion also rules out that warning code.
            Result result = license.AddLicenseContact(again, true);
            Assert.True(result.IsSuccess && result.Code != 4100984L, result.ToString());
            // Two rows now exist, the expired one and the new one, since expiry does not delete
            // the first.
            Assert.Equal(2, Load(license.LicenseKey).LicenseContacts.Count);

            ILicenseContactCollection contacts = Load(license.LicenseKey).LicenseContacts;
            // Both items are taken from one loaded collection, so the two SetRespAccountHolder
            // calls act on the same in-memory set.
            ILicenseContact[] items = new ILicenseContact[] { (ILicenseContact)contacts[0], (ILicenseContact)contacts[1] };
            Assert.True(((LicenseContactCollection)contacts).SetRespAccountHolder(items[0]).IsSuccess);
            // Setting the second contact after the first must move the flag: the reload finds the
            // second as holder, and the loop below counts exactly one holder.
            Assert.True(((LicenseContactCollection)contacts).SetRespAccountHolder(items[1]).IsSuccess);
            ILicenseContact holder;
            Assert.True(Load(license.LicenseKey).LicenseContacts.GetRespAccountHolder(out holder).IsSuccess);
            Assert.Equal(items[1].ApplicantKey, holder.ApplicantKey);
            int holders = 0;
            foreach (ILicenseContact contact in Load(license.LicenseKey).LicenseContacts)
                holders += contact.IsRespAccountHolder ? 1 : 0;
            Assert.Equal(1, holders);
        }

        /// <summary>
        /// The coordinates stored here are what the GIS test later reads back from a license at
        /// this address.
        /// </summary>
        private static Welririx.Property.IAddress NewAddress(string street, double x, double y)
        {
            Welririx.Property.Address address = (Welririx.Property.Address)ServerApplication.NewComponent("Welririx.Property.Address", User);
            address.StreetName = street;
            address.GPSXCoordinate = x;
            address.GPSYCoordinate = y;
            Assert.True(address.Add().IsSuccess);
            return address;
        }

        /// <summary>
        /// Adds a parcel with the given expiry and links it to the address. The J34 tests expect
        /// DateTime.MinValue, like a future date, to count as a current parcel, and a past date to
        /// exclude it.
        /// </summary>
        private static Welririx.Property.IParcel LinkParcel(Welririx.Property.IAddress address, string parcelID, DateTime expires)
        {
            Welririx.Property.Parcel parcel = (Welririx.Property.Parcel)ServerApplication.NewComponent("Welririx.Property.Parcel", User);
            parcel.ParcelID = parcelID;
            parcel.ExpireDate = expires;
            Assert.True(parcel.Add().IsSuccess);
            Welririx.Property.IAddressParcelLink link = (Welririx.Property.IAddressParcelLink)ServerApplication.NewComponent("Welririx.Property.AddressParcelLink", User);
            link.Address = address;
            link.Parcel = parcel;
            Assert.True(link.Add().IsSuccess);
            return parcel;
        }

        // J34: a license at an address with two current parcels (and an expired one) gets two linked parcel sites,
        // and a second run adds no duplicates.
        [Fact]
        public void FillLinkedPropertiesAddsCurrentParcelsOnce()
        {
            LicenseApplication license = NewLicense("J34-1", NewLicenseType("J34A", "J34 Sites"));
            Welririx.Property.IAddress address = NewAddress("J34 Main St", 10, 20);
            LinkParcel(address, "J34-P1", DateTime.MinValue);
            LinkParcel(address, "J34-P2", DateTime.Today.AddYears(1));
            LinkParcel(address, "J34-OLD", DateTime.Today.AddDays(-1));
            // The license is updated to point at the address, so its linked parcels become
            // candidates for FillLinkedProperties.
            license.Address = address;
            Assert.True(license.Update().IsSuccess);

            // Running fill and update twice on fresh loads checks that the second run finds the
            // parcels already stored and adds nothing.
            for (int run = 0; run < 2; run++)
            {
                LicenseApplication loaded = Load(license.LicenseKey);
                // The flag is set on each loaded copy before filling and updating; the test then
                // expects the sites found to be in storage.
                loaded.ProcessCollectionsRecursively = true;
                Result result = loaded.FillLinkedProperties();
                Assert.True(result.IsSuccess, result.ToString());
                result = loaded.Update();
                Assert.True(result.IsSuccess, result.ToString());
            }

            LicenseApplication stored = Load(license.LicenseKey);
            // Two of the three parcels: J34-OLD expired yesterday and is left out, while J34-P1
            // (MinValue) and J34-P2 (next year) are kept.
            Assert.Equal(2, stored.AssociatedProperties.Count);
            foreach (IAssociatedProperty site in stored.AssociatedProperties)
            {
                Assert.Equal(ApplicationSiteOption.Parcel, site.Type);
                Assert.True(site.isLinkedLocation);
            }
            // All stored sites are linked ones, so the associated list, which holds sites added by
            // hand, is empty.
            Assert.Equal(2, stored.LinkedSites.Count);
            Assert.Equal(0, stored.AssociatedSites.Count);
        }

        /// <summary>
        /// The site type decides which place field is set; passing a place of the other kind makes
        /// the cast throw.
        /// </summary>
        private static AssociatedProperty NewSite(LicenseApplication license, ApplicationSiteOption type, IComponent place)
        {
            AssociatedProperty site = New<AssociatedProperty>("AssociatedProperty");
            site.LicenseApplication = license;
            site.Type = type;
            if (type == ApplicationSiteOption.Parcel)
                site.Parcel = (Welririx.Property.IParcel)place;
            else
                site.Address = (Welririx.Property.IAddress)place;
            // A note is set on every site so a later test can see it cleared when a site is turned
            // into a linked one.
            site.Comments = "J34 note";
            return site;
        }

        // J34 rules: an associated parcel site that FillLinkedProperties finds again becomes linked (its note cleared)
        // instead of being added twice; a site at an expired address is not stored; the license's address cannot
        // change to an address that already is one of its sites.
        [Fact]
        public void SitesConvertDuplicatesSkipExpiredAndGuardAddressChange()
        {
            LicenseApplication license = NewLicense("J34-2", NewLicenseType("J34B", "J34 Site Rules"));
            Welririx.Property.IAddress address = NewAddress("J34 Second St", 1, 2);
            Welririx.Property.IParcel known = LinkParcel(address, "J34-K1", DateTime.MinValue);
            LinkParcel(address, "J34-K2", DateTime.MinValue);
            license.Address = address;
            Assert.True(license.Update().IsSuccess);
            // Parcel J34-K1 is stored by hand as an associated site before FillLinkedProperties
            // also finds it through the license address.
            Assert.True(NewSite(license, ApplicationSiteOption.Parcel, known).Add().IsSuccess);
            Welririx.Property.IAddress other = NewAddress("J34 Other St", 3, 4);
            Assert.True(NewSite(license, ApplicationSiteOption.Address, other).Add().IsSuccess);
            Welririx.Property.Address gone = (Welririx.Property.Address)NewAddress("J34 Gone St", 5, 6);
            gone.ExpireDate = DateTime.Today.AddDays(-1);
            Assert.True(gone.Update().IsSuccess);
            // The site at the expired address is added successfully, yet the load below holds only
            // two sites, not three.
            Assert.True(NewSite(license, ApplicationSiteOption.Address, gone).Add().IsSuccess);

            LicenseApplication loaded = Load(license.LicenseKey);
            Assert.Equal(2, loaded.AssociatedProperties.Count);
            loaded.ProcessCollectionsRecursively = true;
            // Filling goes from 2 to 3 sites, not 4: K1 is turned into a linked site in place and
            // only K2 is new.
            Assert.True(loaded.FillLinkedProperties().IsSuccess);
            Assert.Equal(3, loaded.AssociatedProperties.Count);
            Assert.True(loaded.Update().IsSuccess);

            LicenseApplication stored = Load(license.LicenseKey);
            Assert.Equal(3, stored.AssociatedProperties.Count);
            Assert.Equal(2, stored.LinkedSites.Count);
            foreach (IAssociatedProperty site in stored.LinkedSites)
            {
                Assert.Equal(ApplicationSiteOption.Parcel, site.Type);
                // The converted K1 site had the note "J34 note"; both linked sites are expected to
                // have empty comments.
                Assert.Equal("", ((AssociatedProperty)site).Comments);
            }
            // The one associated site left is the address at J34 Other St.
            Assert.Equal(1, stored.AssociatedSites.Count);

            Type addressType = typeof(Welririx.Property.IAddress);
            // Changing the license address to an address that is already one of its sites is
            // refused, while the expired address, which was never kept as a site, is allowed.
            Assert.False(stored.CanChange(addressType, "ADDRKEY", address.AddressKey, other.AddressKey));
            Assert.True(stored.CanChange(addressType, "ADDRKEY", address.AddressKey, gone.AddressKey));
        }

        // J34 copy: CopySites gives the destination license the source's address, its current parcels as linked
        // sites and the source's associated sites.
        [Fact]
        public void CopySitesGivesAddressLinkedAndAssociatedSites()
        {
            LicenseType type = NewLicenseType("J34C", "J34 Copy");
            LicenseApplication source = NewLicense("J34-S", type);
            Welririx.Property.IAddress address = NewAddress("J34 Copy St", 7, 8);
            LinkParcel(address, "J34-C1", DateTime.MinValue);
            LinkParcel(address, "J34-C2", DateTime.MinValue);
            source.Address = address;
            Assert.True(source.Update().IsSuccess);
            Assert.True(NewSite(source, ApplicationSiteOption.Address, NewAddress("J34 Near St", 9, 9)).Add().IsSuccess);
            LicenseApplication destination = NewLicense("J34-D", type);

            // Called on a freshly loaded source, but the changes land on the destination instance,
            // which must then be updated to store them.
            Result result = Load(source.LicenseKey).CopySites(destination, true, false);
            Assert.True(result.IsSuccess, result.ToString());
            Assert.True(destination.Update().IsSuccess);

            LicenseApplication stored = Load(destination.LicenseKey);
            // The destination takes the source address, its two current parcels as linked sites
            // and the one associated address site.
            Assert.Equal(address.AddressKey, stored.Address.AddressKey);
            Assert.Equal(2, stored.LinkedSites.Count);
            Assert.Equal(1, stored.AssociatedSites.Count);
        }

        // J35: the license's GIS label comes from its number and type, its position from its address; an
        // inspection and a review are located at their license; a license without a site has nothing to locate.
        [Fact]
        public void GISLabelAndPositionComeFromLicenseAndAddress()
        {
            LicenseType type = NewLicenseType("J35R", "Retail");
            LicenseApplication license = NewLicense("J35-1", type);
            license.Address = NewAddress("J35 Elm St", 10.5, 20.25);
            Assert.True(license.Update().IsSuccess);

            // The loaded license is used through its GIS interface, so the label, the subtype and
            // the position all come from license data.
            Welririx.GISLib.IGISComponent gis = Load(license.LicenseKey);
            // Label built from the number and the type description: "J35-1" with type "Retail"
            // gives "Bldg. App. # J35-1 - Retail"; SubType gives the type code J35R.
            Assert.Equal("Bldg. App. # J35-1 - Retail", gis.GISToString("GISLabelOneLine"));
            Assert.Equal("J35R", gis.GISToString("SubType"));
            // An unknown name yields an empty string, but GISSearchStreet throws
            // NotSupportedException, so callers must not assume every name falls back to empty.
            Assert.Equal("", gis.GISToString("J35-unknown"));
            Assert.Throws<NotSupportedException>(() => gis.GISToString("GISSearchStreet"));
            // The position is the address coordinates stored in NewAddress (10.5, 20.25), read
            // through the license.
            Assert.Equal(10.5, gis.GPSXCoordinate);
            Assert.Equal(20.25, gis.GPSYCoordinate);
            Assert.Equal("Address", gis.LocateProperty);

            // An inspection and a review get no address of their own here; their coordinates are
            // expected to come through the license they are assigned to.
            Inspection inspection = New<Inspection>("Inspection");
            inspection.LicenseApplication = Load(license.LicenseKey);
            Assert.Equal(10.5, inspection.GPSXCoordinate);
            Review review = New<Review>("Review");
            review.LicenseApplication = Load(license.LicenseKey);
            Assert.Equal(20.25, review.GPSYCoordinate);

            // A new license with no address set has nothing to locate, so LocateProperty is null
            // instead of "Address".
            Assert.Null(((Welririx.GISLib.IGISComponent)NewLicense("J35-2", type)).LocateProperty);
        }

        /// <summary>
        /// Stores one relationship row with parent and child set; the J36 test builds its links
        /// from these rows.
        /// </summary>
        private static void Link(LicenseApplication parent, LicenseApplication child)
        {
            ParentChildRelationship link = New<ParentChildRelationship>("ParentChildRelationship");
            link.ParentApplication = parent;
            link.ChildApplication = child;
            Result result = link.Add();
            Assert.True(result.IsSuccess, result.ToString());
        }

        // J36: the parent and child links of source license S are copied to license X (the link from S to X itself is
        // not copied as X to X); deleting X's links leaves S's links in place.
        [Fact]
        public void ParentChildLinksCopiedFromSourceAndDeleted()
        {
            LicenseType type = NewLicenseType("J36A", "J36 Links");
            LicenseApplication parent = NewLicense("J36-P", type);
            LicenseApplication source = NewLicense("J36-S", type);
            LicenseApplication child = NewLicense("J36-C", type);
            LicenseApplication current = NewLicense("J36-X", type);
            // Links built: P is parent of S, S is parent of C, and S is parent of X.
            Link(parent, source);
            Link(source, child);
            Link(source, current);

            // Copying from S to X gives X the parent P and the child C; the S to X link would copy
            // as X to X and is skipped, while S stays a parent of X through its own link.
            Result result = Load(current.LicenseKey).GroupAddParentChildLinks(Load(source.LicenseKey));
            Assert.True(result.IsSuccess, result.ToString());

            LicenseApplication stored = Load(current.LicenseKey);
            // X therefore has two parents (P and S) and one child (C).
            Assert.Equal(2, stored.ParentRelationships.Count);
            Assert.Equal(1, stored.ChildrenRelationships.Count);
            Assert.Equal(child.LicenseKey, ((IParentChildRelationship)stored.ChildrenRelationships[0]).ChildApplication.LicenseKey);
            int[] parents = new int[2];
            for (int i = 0; i < 2; i++)
                parents[i] = ((IParentChildRelationship)stored.ParentRelationships[i]).ParentApplication.LicenseKey;
            Assert.Contains(parent.LicenseKey, parents);
            Assert.Contains(source.LicenseKey, parents);

            // Deleting X's links also removes the S to X row, so S drops from two children to one
            // but keeps its link to P.
            Assert.True(stored.DeleteParentChildRelationships().IsSuccess);
            LicenseApplication after = Load(current.LicenseKey);
            Assert.Equal(0, after.ParentRelationships.Count + after.ChildrenRelationships.Count);
            LicenseApplication sourceAfter = Load(source.LicenseKey);
            Assert.Equal(1, sourceAfter.ParentRelationships.Count);
            Assert.Equal(1, sourceAfter.ChildrenRelationships.Count);
        }

        /// <summary>
        /// The display order stored here is what GetSortedListByDisplayOrder sorts by in the rules
        /// test.
        /// </summary>
        private static LicenseDetailType NewDetailType(LicenseType licenseType, string description, int displayOrder)
        {
            LicenseDetailType detailType = New<LicenseDetailType>("LicenseDetailType");
            detailType.LicenseType = licenseType;
            detailType.Description = description;
            detailType.DisplayOrder = displayOrder;
            Result result = detailType.Add();
            Assert.True(result.IsSuccess, result.ToString());
            return detailType;
        }

        /// <summary>
        /// Loads the log rows of one license detail by its key; it is used again after deletion to
        /// show none remain.
        /// </summary>
        private static ILicenseDetailLogCollection DetailLogs(int licenseDetailKey)
        {
            ILicenseDetailLogCollection logs = New<ILicenseDetailLogCollection>("LicenseDetailLogCollection");
            logs.LicenseDetail = licenseDetailKey;
            logs.Load();
            return logs;
        }

        // J37: adding and updating a license detail each write a detail log row by the user, in the same
        // transaction; DeleteApplicationDetail removes the logs and the detail.
        [Fact]
        public void LicenseDetailChangesAreLogged()
        {
            LicenseType type = NewLicenseType("J37A", "J37 Details");
            LicenseApplication license = NewLicense("J37-1", type);
            LicenseDetail detail = New<LicenseDetail>("LicenseDetail");
            detail.LicenseApplication = license;
            detail.LicenseDetailType = NewDetailType(type, "J37 Hours", 2);
            detail.Comments = "9-5";
            // Adding the detail writes one log row.
            Result result = detail.Add();
            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(1, DetailLogs(detail.LicenseDetailKey).Count);

            detail.Comments = "8-6";
            // Updating writes a second row, so the count grows from one to two instead of the row
            // being replaced.
            result = detail.Update();
            Assert.True(result.IsSuccess, result.ToString());
            ILicenseDetailLogCollection logs = DetailLogs(detail.LicenseDetailKey);
            Assert.Equal(2, logs.Count);
            foreach (ILicenseDetailLog log in logs)
                Assert.Equal("tester", log.DetailLastModifiedBy);

            // Only the key is set, yet the stored comments "8-6" are readable, so setting the key
            // is expected to make the stored values available without an explicit LoadByKey.
            LicenseDetail stored = New<LicenseDetail>("LicenseDetail");
            stored.LicenseDetailKey = detail.LicenseDetailKey;
            Assert.Equal("8-6", stored.Comments);
            // DeleteApplicationDetail removes both the log rows and the detail, so the license has
            // no details left.
            result = stored.DeleteApplicationDetail();
            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(0, DetailLogs(detail.LicenseDetailKey).Count);
            Assert.Equal(0, Load(license.LicenseKey).LicenseDetails.Count);
        }

        /// <summary>
        /// Same as DetailLogs, but keyed by the review detail.
        /// </summary>
        private static IReviewDetailLogCollection ReviewLogs(int reviewDetailKey)
        {
            IReviewDetailLogCollection logs = New<IReviewDetailLogCollection>("ReviewDetailLogCollection");
            logs.ReviewDetail = reviewDetailKey;
            logs.Load();
            return logs;
        }

        // J37: an inspection detail and a review detail write their log rows on add and update; deleting the review detail removes its logs.
        [Fact]
        public void InspectionAndReviewDetailChangesAreLogged()
        {
            LicenseType type = NewLicenseType("J37B", "J37 Activity Details");
            LicenseApplication license = NewLicense("J37-2", type);
            // The inspection type belongs to the license type, so an inspection on this license
            // can use it.
            InspectionType inspectionType = New<InspectionType>("InspectionType");
            inspectionType.LicenseType = type;
            inspectionType.Code = "J37INSP";
            inspectionType.Description = "J37 Inspection";
            Assert.True(inspectionType.Add().IsSuccess);
            Inspection inspection = New<Inspection>("Inspection");
            inspection.LicenseApplication = license;
            inspection.InspectionType = inspectionType;
            Result result = inspection.Add();
            Assert.True(result.IsSuccess, result.ToString());
            InspectionDetail inspectionDetail = New<InspectionDetail>("InspectionDetail");
            inspectionDetail.Inspection = inspection;
            inspectionDetail.Comments = "J37 first";
            result = inspectionDetail.Add();
            Assert.True(result.IsSuccess, result.ToString());
            inspectionDetail.Comments = "J37 second";
            result = inspectionDetail.Update();
            Assert.True(result.IsSuccess, result.ToString());
            IInspectionDetailLogCollection inspectionLogs = New<IInspectionDetailLogCollection>("InspectionDetailLogCollection");
            ((InspectionDetailLogCollection)inspectionLogs).InspectionDetail = inspectionDetail.InspectionDetailKey;
            inspectionLogs.Load();
            // One row from the add and one from the update, as with license details.
            Assert.Equal(2, inspectionLogs.Count);

            ReviewType reviewType = New<ReviewType>("ReviewType");
            reviewType.LicenseType = type;
            reviewType.Code = "J37RVW";
            reviewType.Description = "J37 Review";
            Assert.True(reviewType.Add().IsSuccess);
            Review review = New<Review>("Review");
            review.LicenseApplication = license;
            review.ReviewType = reviewType;
            result = review.Add();
            Assert.True(result.IsSuccess, result.ToString());
            ReviewDetail reviewDetail = New<ReviewDetail>("ReviewDetail");
            reviewDetail.Review = review;
            reviewDetail.Comments = "J37 first";
            result = reviewDetail.Add();
            Assert.True(result.IsSuccess, result.ToString());
            reviewDetail.Comments = "J37 second";
            result = reviewDetail.Update();
            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(2, ReviewLogs(reviewDetail.ReviewDetailKey).Count);
            // Plain Delete on the review detail is expected to remove its two log rows as well.
            result = reviewDetail.Delete();
            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(0, ReviewLogs(reviewDetail.ReviewDetailKey).Count);
        }

        // J37 rules: the detail collection skips a second detail of a type it holds and sorts by the types' display
        // order; a license's event logs and supervisor approvals are deleted with it, those of another license stay.
        [Fact]
        public void DetailCollectionRulesAndLogDeletes()
        {
            LicenseType type = NewLicenseType("J37C", "J37 Rules");
            LicenseApplication license = NewLicense("J37-3", type);
            LicenseApplication other = NewLicense("J37-4", type);
            LicenseDetailType hours = NewDetailType(type, "J37 Hours", 2);
            // Hours has display order 2 and Seats 1, and they are added in that order, so the sort
            // below must reverse them.
            LicenseDetailType seats = NewDetailType(type, "J37 Seats", 1);
            foreach (LicenseDetailType detailType in new[] { hours, seats })
            {
                LicenseDetail detail = New<LicenseDetail>("LicenseDetail");
                detail.LicenseApplication = license;
                detail.LicenseDetailType = detailType;
                Assert.True(detail.Add().IsSuccess);
            }
            LicenseDetailCollection details = (LicenseDetailCollection)Load(license.LicenseKey).LicenseDetails;
            // The repeated detail has only the Hours type set; Add reports success but the count
            // stays 2, so the duplicate type is skipped without an error.
            LicenseDetail again = New<LicenseDetail>("LicenseDetail");
            again.LicenseDetailType = hours;
            Assert.True(details.Add(again).IsSuccess);
            Assert.Equal(2, details.Count);
            ILicenseDetailCollection sorted;
            // Seats comes first despite being added second, because its display order of 1 is
            // lower than the 2 of Hours.
            Assert.True(details.GetSortedListByDisplayOrder(out sorted).IsSuccess);
            Assert.Equal(seats.LicenseDetailTypeKey, ((ILicenseDetail)sorted[0]).LicenseDetailType.LicenseDetailTypeKey);
            Assert.Equal(hours.LicenseDetailTypeKey, ((ILicenseDetail)sorted[1]).LicenseDetailType.LicenseDetailTypeKey);

            // The first license appears twice and the other once, giving the first two logs and
            // two approvals and the other one of each.
            foreach (LicenseApplication owner in new[] { license, license, other })
            {
                Log log = New<Log>("Log");
                log.LicenseApplication = owner;
                log.Comments = "J37 event";
                Assert.True(log.Add().IsSuccess);
                SupervisorApproval approval = New<SupervisorApproval>("SupervisorApproval");
                approval.LicenseApplication = owner;
                approval.ApprovalType = SupervisorOverType.NextProcessState;
                Result result = approval.Add();
                Assert.True(result.IsSuccess, result.ToString());
            }
            LicenseApplication loaded = Load(license.LicenseKey);
            Assert.Equal(2, loaded.Logs.Count);
            // Both deletes act on the loaded license alone; the other license keeps its single log
            // and approval.
            Assert.True(loaded.DeleteEventLogs().IsSuccess);
            Assert.True(loaded.DeleteSupervisorApprovals().IsSuccess);
            Assert.Equal(0, Load(license.LicenseKey).Logs.Count);
            Assert.Equal(0, Load(license.LicenseKey).SupervisorApprovals.Count);
            Assert.Equal(1, Load(other.LicenseKey).Logs.Count);
            Assert.Equal(1, Load(other.LicenseKey).SupervisorApprovals.Count);
        }
    }
}
