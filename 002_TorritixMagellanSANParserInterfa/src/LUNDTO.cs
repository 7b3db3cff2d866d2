/*
 * Holds the properties of one LUN as loosely typed data: an integer index, a wizard flag,
 * forty-one text fields and two untyped lists of related items. Each setter stores its value as
 * given and each getter returns it unchanged, so capacities, error counts and percentages stay
 * strings and any arithmetic is left to the caller. The two list properties hand out the live
 * list, so a caller can fill them in place after construction. The class is marked for binary
 * serialization, and its lists are shaped for XML serialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class LUNDTO:ILUNDTO, IDTOObject
	{
		public LUNDTO()
		{
			// Index starts at -1 rather than 0, so a LUN whose index was never set can be told
			// apart from the LUN at index 0.
			m_iIndex=-1;
			// Each text field starts as the literal Unknown. A consumer that parses a field such
			// as CapacityB or PrctBound as a number must first rule out this marker, or the parse
			// throws.
			m_strName="Unknown";
			m_strUID="Unknown";
			m_strArrayName="Unknown";
			m_strDefaultSP="Unknown";
			m_strCurrentSP="Unknown";
			m_strRaidGroup="Unknown";
			m_strRaidType="Unknown";
			m_strElementSize="Unknown";
			m_strState="Unknown";
			m_strAutoAssign="Unknown";
			m_strAutoTrespass="Unknown";
			m_strReadCache="Unknown";
			m_strWriteCache="Unknown";
			m_strHardErrors="Unknown";
			m_strSoftErrors="Unknown";
			m_strVerify="Unknown";
			m_strRebuild="Unknown";
			m_strCapacityB="Unknown";
			m_strOffset="Unknown";
			m_strAddressOffset="Unknown";
			m_strWriteASideSize="Unknown";
			m_strMirrorView="Unknown";
			m_strPrefetchSize="Unknown";
			m_strPrefetchMultiplier="Unknown";
			m_strSegmentSize="Unknown";
			m_strSegmentMultiplier="Unknown";
			m_strMaximumPrefetch="Unknown";
			m_strPrefetchDisableSize="Unknown";
			m_strPrefetchIdleCount="Unknown";
			m_strVariableLengthPrefetching="Unknown";
			m_strPrefetchedDataRetained="Unknown";
			m_strTotalQueue="Unknown";
			m_strDriveType="Unknown";
			m_strStripeCrossing="Unknown";
			m_strIdleThreshold="Unknown";
			m_strIdleDelayTime="Unknown";
			m_strReadsForcedFlushed="Unknown";
			m_strWritesForcedFlushed="Unknown";
			m_strPrctRebuilt="Unknown";
			m_strPrctBound="Unknown";
			// CapacityB and CapacityM are separate strings set independently, so changing one does
			// not recompute the other.
			m_strCapacityM="Unknown";
			m_boolWizard=false;
			// Both lists are created here, so Disks and StorageGroups return an empty list rather
			// than null on a new object, and callers can add to them at once.
			m_oDisks=new ArrayList();
			m_oStorageGroups=new ArrayList();
		}
		public string AddressOffset
		{
			get
			{
				return m_strAddressOffset;
			}
			set
			{
				m_strAddressOffset=value;
			}
		}
		public string ArrayName
		{
			get
			{
				return m_strArrayName;
			}
			set
			{
				m_strArrayName=value;
			}
		}
		public string AutoAssign
		{
			get
			{
				return m_strAutoAssign;
			}
			set
			{
				m_strAutoAssign=value;
			}
		}
		public string AutoTrespass
		{
			get
			{
				return m_strAutoTrespass;
			}
			set
			{
				m_strAutoTrespass=value;
			}
		}
		public string CapacityB
		{
			get
			{
				return m_strCapacityB;
			}
			set
			{
				m_strCapacityB=value;
			}
		}
		public string CapacityM
		{
			get
			{
				return m_strCapacityM;
			}
			set
			{
				m_strCapacityM=value;
			}
		}
		/// <summary>
		/// CurrentSP and DefaultSP are independent fields; nothing here compares them or keeps them
		/// equal.
		/// </summary>
		public string CurrentSP
		{
			get
			{
				return m_strCurrentSP;
			}
			set
			{
				m_strCurrentSP=value;
			}
		}
		public string DefaultSP
		{
			get
			{
				return m_strDefaultSP;
			}
			set
			{
				m_strDefaultSP=value;
			}
		}
		/// <summary>
		/// XmlArray makes XmlSerializer write the list as one wrapper element holding one element
		/// per item. Because ArrayList is untyped, items of a type the serializer was not told
		/// about cannot be written.
		/// </summary>
		[XmlArray]
		public ArrayList Disks
		{
			get
			{
				return m_oDisks;
			}
			// The setter swaps the whole list: a null value makes the getter return null, and a
			// list a caller fetched earlier no longer belongs to this object.
			set
			{
				m_oDisks=value;
			}
		}
		public string DriveType
		{
			get
			{
				return m_strDriveType;
			}
			set
			{
				m_strDriveType=value;
			}
		}
		public string ElementSize
		{
			get
			{
				return m_strElementSize;
			}
			set
			{
				m_strElementSize=value;
			}
		}
		public string HardErrors
		{
			get
			{
				return m_strHardErrors;
			}
			set
			{
				m_strHardErrors=value;
			}
		}
		public string IdleDelayTime
		{
			get
			{
				return m_strIdleDelayTime;
			}
			set
			{
				m_strIdleDelayTime=value;
			}
		}
		public string IdleThreshold
		{
			get
			{
				return m_strIdleThreshold;
			}
			set
			{
				m_strIdleThreshold=value;
			}
		}
		/// <summary>
		/// The setter has no range check, so any int, including negatives, is stored as is.
		/// </summary>
		public int Index
		{
			get
			{
				return m_iIndex;
			}
			set
			{
				m_iIndex=value;
			}
		}
		public string MaximumPrefetch
		{
			get
			{
				return m_strMaximumPrefetch;
			}
			set
			{
				m_strMaximumPrefetch=value;
			}
		}
		public string MirrorView
		{
			get
			{
				return m_strMirrorView;
			}
			set
			{
				m_strMirrorView=value;
			}
		}
		public string Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				m_strName=value;
			}
		}
		public string Offset
		{
			get
			{
				return m_strOffset;
			}
			set
			{
				m_strOffset=value;
			}
		}
		public string PrctBound
		{
			get
			{
				return m_strPrctBound;
			}
			set
			{
				m_strPrctBound=value;
			}
		}
		public string PrctRebuilt
		{
			get
			{
				return m_strPrctRebuilt;
			}
			set
			{
				m_strPrctRebuilt=value;
			}
		}
		public string PrefetchDisableSize
		{
			get
			{
				return m_strPrefetchDisableSize;
			}
			set
			{
				m_strPrefetchDisableSize=value;
			}
		}
		public string PrefetchedDataRetained
		{
			get
			{
				return m_strPrefetchedDataRetained;
			}
			set
			{
				m_strPrefetchedDataRetained=value;
			}
		}
		public string PrefetchIdleCount
		{
			get
			{
				return m_strPrefetchIdleCount;
			}
			set
			{
				m_strPrefetchIdleCount=value;
			}
		}
		public string PrefetchMultiplier
		{
			get
			{
				return m_strPrefetchMultiplier;
			}
			set
			{
				m_strPrefetchMultiplier=value;
			}
		}
		public string PrefetchSize
		{
			get
			{
				return m_strPrefetchSize;
			}
			set
			{
				m_strPrefetchSize=value;
			}
		}
		public string RaidGroup
		{
			get
			{
				return m_strRaidGroup;
			}
			set
			{
				m_strRaidGroup=value;
			}
		}
		public string RaidType
		{
			get
			{
				return m_strRaidType;
			}
			set
			{
				m_strRaidType=value;
			}
		}
		public string ReadCache
		{
			get
			{
				return m_strReadCache;
			}
			set
			{
				m_strReadCache=value;
			}
		}
		public string ReadsForcedFlushed
		{
			get
			{
				return m_strReadsForcedFlushed;
			}
			set
			{
				m_strReadsForcedFlushed=value;
			}
		}
		public string Rebuild
		{
			get
			{
				return m_strRebuild;
			}
			set
			{
				m_strRebuild=value;
			}
		}
		public string SegmentMultiplier
		{
			get
			{
				return m_strSegmentMultiplier;
			}
			set
			{
				m_strSegmentMultiplier=value;
			}
		}
		public string SegmentSize
		{
			get
			{
				return m_strSegmentSize;
			}
			set
			{
				m_strSegmentSize=value;
			}
		}
		public string SoftErrors
		{
			get
			{
				return m_strSoftErrors;
			}
			set
			{
				m_strSoftErrors=value;
			}
		}
		/// <summary>
		/// State is free text; this class defines no set of allowed values beyond the starting
		/// Unknown.
		/// </summary>
		public string State
		{
			get
			{
				return m_strState;
			}
			set
			{
				m_strState=value;
			}
		}
		/// <summary>
		/// This list is shaped for XML in the same way as Disks. For binary serialization, every
		/// item placed in it must itself be serializable, or serializing the LUN throws.
		/// </summary>
		[XmlArray]
		public ArrayList StorageGroups
		{
			get
			{
				return m_oStorageGroups;
			}
			// Replacing the list here also changes what callers see on their next get, and items
			// added to the old list are not carried over.
			set
			{
				m_oStorageGroups=value;
			}
		}
		public string StripeCrossing
		{
			get
			{
				return m_strStripeCrossing;
			}
			set
			{
				m_strStripeCrossing=value;
			}
		}
		public string TotalQueue
		{
			get
			{
				return m_strTotalQueue;
			}
			set
			{
				m_strTotalQueue=value;
			}
		}
		public string UID
		{
			get
			{
				return m_strUID;
			}
			set
			{
				m_strUID=value;
			}
		}
		public string VariableLengthPrefetching
		{
			get
			{
				return m_strVariableLengthPrefetching;
			}
			set
			{
				m_strVariableLengthPrefetching=value;
			}
		}
		public string Verify
		{
			get
			{
				return m_strVerify;
			}
			set
			{
				m_strVerify=value;
			}
		}
		public bool Wizard
		{
			get
			{
				return m_boolWizard;
			}
			set
			{
				m_boolWizard=value;
			}
		}
		public string WriteASideSize
		{
			get
			{
				return m_strWriteASideSize;
			}
			set
			{
				m_strWriteASideSize=value;
			}
		}
		public string WriteCache
		{
			get
			{
				return m_strWriteCache;
			}
			set
			{
				m_strWriteCache=value;
			}
		}
		public string WritesForcedFlushed
		{
			get
			{
				return m_strWritesForcedFlushed;
			}
			set
			{
				m_strWritesForcedFlushed=value;
			}
		}

		/// <summary>
		/// Backing fields for the properties above. Each setter writes one field and each getter
		/// reads it back, so no field depends on another.
		/// </summary>
		private int m_iIndex;
		private bool m_boolWizard;
		private string	m_strAddressOffset;
		private string	m_strArrayName;
		private string	m_strAutoAssign;
		private string	m_strAutoTrespass;
		private string	m_strCapacityB;
		private string	m_strCapacityM;
		private string	m_strCurrentSP;
		private string	m_strDefaultSP;
		private string	m_strDriveType;
		private string	m_strElementSize;
		private string	m_strHardErrors;
		private string	m_strIdleDelayTime;
		private string	m_strIdleThreshold;
		private string	m_strMaximumPrefetch;
		private string	m_strMirrorView;
		private string	m_strName;
		private string	m_strOffset;
		private string	m_strPrctBound;
		private string	m_strPrctRebuilt;
		private string	m_strPrefetchDisableSize;
		private string	m_strPrefetchedDataRetained;
		private string	m_strPrefetchIdleCount;
		private string	m_strPrefetchMultiplier;
		private string	m_strPrefetchSize;
		private string	m_strRaidGroup;
		private string	m_strRaidType;
		private string	m_strReadCache;
		private string	m_strReadsForcedFlushed;
		private string	m_strRebuild;
		private string	m_strSegmentMultiplier;
		private string	m_strSegmentSize;
		private string	m_strSoftErrors;
		private string	m_strState;
		private string	m_strStripeCrossing;
		private string	m_strTotalQueue;
		private string	m_strUID;
		private string	m_strVariableLengthPrefetching;
		private string	m_strVerify;
		private string	m_strWriteASideSize;
		private string	m_strWriteCache;
		private string	m_strWritesForcedFlushed;
		/// <summary>
		/// This object holds the two lists only until a setter replaces them. The getter exposes
		/// them directly, so outside code can change their contents.
		/// </summary>
		private ArrayList	m_oDisks;
		private ArrayList	m_oStorageGroups;
	}
}
