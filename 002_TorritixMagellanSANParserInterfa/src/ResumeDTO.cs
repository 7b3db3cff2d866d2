/*
 * Holds descriptive text for one item (vendor, part number, revisions, serial, assembly, SFP,
 * identifier, connector and the pieces of a manufacture date) plus an Enclosure flag. Every string
 * starts as a single space rather than a word, and the flag starts false. The properties only read
 * and write their fields. The manufacture date is kept as three separate strings, so no date
 * parsing or range check happens here.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class ResumeDTO : IResumesDTO, IDTOObject
	{
		private bool mEnclosure;
		private string mVendorPartNumber;
		private string mArtworkRevision;
		private string mVendorRevison;
		private string mVendorSerialNumber;
		private string mVendorName;
		private string mLocationOfManufacture;
		private string mYearOfManufacture;
		private string mMonthOfManufacture;
		private string mDayOfMonthOfManufacture;
		private string mAssemblyName;
		private string mSFP;
		private string mIdentifier;
		private string mConnector;
		#region Constructor methods for ResumeDTO
		public ResumeDTO()
		{
			mEnclosure = false;
			// A single space is not empty: string.IsNullOrEmpty(" ") is false while
			// string.IsNullOrWhiteSpace(" ") is true. A test for an unset value therefore has to
			// use the second method or compare against " ".
			mVendorPartNumber = " ";
			mArtworkRevision = " ";
			mVendorRevison = " ";
			mVendorSerialNumber = " ";
			mVendorName = " ";
			mLocationOfManufacture = " ";
			// Year, month and day stay separate strings. Values such as "2" and "02" are both
			// accepted, and no combination is checked for being a valid date.
			mYearOfManufacture = " ";
			mMonthOfManufacture = " ";
			mDayOfMonthOfManufacture = " ";
			mAssemblyName = " ";
			mSFP = " ";
			mIdentifier = " ";
			mConnector = " ";
		}
		#endregion

		#region Property definition for ResumeDTO
		public bool Enclosure
		{
			get { return mEnclosure; }
			set { mEnclosure = value; }
		}

		public string VendorPartNumber
		{
			get { return mVendorPartNumber; }
			set { mVendorPartNumber = value; }
		}

		public string ArtworkRevision
		{
			get { return mArtworkRevision; }
			set { mArtworkRevision = value; }
		}
		
		public string VendorRevison
		{
			get { return mVendorRevison; }
			set { mVendorRevison = value; }
		}
		
		public string VendorSerialNumber
		{
			get { return mVendorSerialNumber; }
			set { mVendorSerialNumber = value; }
		}
		
		public string VendorName
		{
			get { return mVendorName; }
			set { mVendorName = value; }
		}
		
		public string LocationOfManufacture
		{
			get { return mLocationOfManufacture; }
			set { mLocationOfManufacture = value; }
		}
		
		public string YearOfManufacture
		{
			get { return mYearOfManufacture; }
			set { mYearOfManufacture = value; }
		}
		
		public string MonthOfManufacture
		{
			get { return mMonthOfManufacture; }
			set { mMonthOfManufacture = value; }
		}
		
		public string DayOfMonthOfManufacture
		{
			get { return mDayOfMonthOfManufacture; }
			set { mDayOfMonthOfManufacture = value; }
		}
		
		public string AssemblyName
		{
			get { return mAssemblyName; }
			set { mAssemblyName = value; }
		}
		
		public string SFP
		{
			get { return mSFP; }
			set { mSFP = value; }
		}
		
		public string Identifier
		{
			get { return mIdentifier; }
			set { mIdentifier = value; }
		}

		public string Connector
		{
			get { return mConnector; }
			set { mConnector = value; }
		}
		#endregion
	}
}
