/*
 * Holds a chassis's manufacturing record as fourteen strings with plain get/set pairs. Each field
 * starts as "Not Available", read from a single static field, and Force10ChassisInfoDTO creates
 * one of these in its own constructor, so its MfgInfo reports that text for every property until a
 * parser overwrites it.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public class Force10MfgInfoDTO : IDTOObject
	{
		/// <summary>
		/// Static rather than const; the constructor copies its current value into each field, so
		/// instances created earlier keep the text they were given.
		/// </summary>
		private static String NotAvail = "Not Available";

		private String m_ChassisType;
		private String m_ChassisMode;
		private String m_ChassisEpoch;
		private String m_ChassisMac;
		private String m_SerialNumber;
		private String m_PartNumber;
		private String m_VendorId;
		private String m_DateCode;
		private String m_CountryCode;
		private String m_ProductRev;
		private String m_PeicePartId;
		private String m_PPIDRev;
		private String m_ServiceTag;
		private String m_ExprSvcCode;

		/// <summary>
		/// Writes the fields directly; strings are immutable, so sharing the one NotAvail reference
		/// among fourteen fields means a later setter on one property never alters the others.
		/// </summary>
		public Force10MfgInfoDTO()
		{
			m_ChassisType = NotAvail;
			m_ChassisMode = NotAvail;
			m_ChassisEpoch = NotAvail;
			m_ChassisMac = NotAvail;
			m_SerialNumber = NotAvail;
			m_PartNumber = NotAvail;
			m_VendorId = NotAvail;
			m_DateCode = NotAvail;
			m_CountryCode = NotAvail;
			m_ProductRev = NotAvail;
			m_PeicePartId = NotAvail;
			m_PPIDRev = NotAvail;
			m_ServiceTag = NotAvail;
			m_ExprSvcCode = NotAvail;
		}

		public String ChassisType
		{
			get { return m_ChassisType; }
			set { m_ChassisType = value; }
		}

		public String ChassisMode
		{
			get { return m_ChassisMode; }
			set { m_ChassisMode = value; }
		}

		public String ChassisEpoch
		{
			get { return m_ChassisEpoch; }
			set { m_ChassisEpoch = value; }
		}

		public String ChassisMac
		{
			get { return m_ChassisMac; }
			set { m_ChassisMac = value; }
		}

		public String SerialNumber
		{
			get { return m_SerialNumber; }
			set { m_SerialNumber = value; }
		}

		public String PartNumber
		{
			get { return m_PartNumber; }
			set { m_PartNumber = value; }
		}

		public String VendorId
		{
			get { return m_VendorId; }
			set { m_VendorId = value; }
		}

		public String DateCode
		{
			get { return m_DateCode; }
			set { m_DateCode = value; }
		}

		public String CountryCode
		{
			get { return m_CountryCode; }
			set { m_CountryCode = value; }
		}

		public String ProductRev
		{
			get { return m_ProductRev; }
			set { m_ProductRev = value; }
		}

		public String PeicePartId
		{
			get { return m_PeicePartId; }
			set { m_PeicePartId = value; }
		}

		public String PPIDRev
		{
			get { return m_PPIDRev; }
			set { m_PPIDRev = value; }
		}

		public String ServiceTag
		{
			get { return m_ServiceTag; }
			set { m_ServiceTag = value; }
		}

		public String ExprSvcCode
		{
			get { return m_ExprSvcCode; }
			set { m_ExprSvcCode = value; }
		}
	}
}
