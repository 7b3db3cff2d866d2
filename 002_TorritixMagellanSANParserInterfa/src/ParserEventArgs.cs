/*
 * Carries one notification from the parser to the form. Action picks what the form should do, such
 * as advancing progress, logging a line, updating the status bar or showing a message box. The
 * other properties hold the data for that action: message text and type, progress maximum, the
 * parsed SAN, a tree view, and the current file and output folder. The properties are plain
 * storage with no checks, so a receiver sees default values for anything the sender left unset.
 */
using System;
using System.Windows.Forms;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// ParserEventArgs is a class that takes in a FormAction, ParsedSAN, Message, PercentComplete, etc. 
	/// </summary>
	public class ParserEventArgs : EventArgs
	{
		/// <summary>
		/// Nothing in this class ties an action to the properties it needs; any property can be set
		/// with any action.
		/// </summary>
		public enum FormAction
		{
			UpdateProgress,
			ResetProgress,
			SetProgressMaximum,
			WriteToListView,
			WriteToStatusBar,
			SetButtonState,
			ParsingComplete,
			ShowMessageBox	 // Allow ParseFixture process to display a MessageBox
		}

		/// <summary>
		/// FatalError is pinned to -1, so Error becomes 0, Warning 1, and so on up to Status at 7.
		/// A new member shifts every later value, which matters wherever these numbers are stored
		/// or compared.
		/// </summary>
		public enum MessageTypes
		{
			FatalError = -1,
			Error,
			Warning,
			Information,
			Success,
			Details,
			Trace,
			Title,
			Status
		}

		/// <summary>
		/// Only the SAN reference is set explicitly. Action therefore defaults to UpdateProgress
		/// and MessageType to Error, the members with value 0, while the strings and CollectionTree
		/// start null.
		/// </summary>
		public ParserEventArgs()
		{
			m_oSAN = null;
		}

		public SANDTO ParsedSAN
		{
			get
			{
				return m_oSAN;
			}
			set
			{
				m_oSAN = value;
			}
		}

		#region Properties
		//================================================================
		public string Message
		{
			get
			{
				return m_sMessage;
			}
			set
			{
				m_sMessage = value;
			}
		}
		//================================================================
		public FormAction Action
		{
			get
			{
				return m_Action;
			}
			set
			{
				m_Action = value;
			}
		}
		//================================================================
		public bool IsEnabled
		{
			get
			{
				return m_IsEnabled;
			}
			set
			{
				m_IsEnabled = value;
			}
		}
		//================================================================
		public int ImageType
		{
			get
			{
				return m_ImageType;
			}
			set
			{
				m_ImageType = value;
			}
		}
		//================================================================
		public MessageTypes MessageType
		{
			get
			{
				return m_MessageType;
			}
			set
			{
				m_MessageType = value;
			}
		}
		//================================================================
		public string Source
		{
			get
			{
				return m_Source;
			}
			set
			{
				m_Source = value;
			}
		}
		//================================================================
		public int ProgressMaximum
		{
			get
			{
				return m_ProgressMaximum;
			}
			set
			{
				m_ProgressMaximum = value;
			}
		}
		//================================================================
		public TreeView CollectionTree
		{
			get
			{
				return collectionTree;
			}
			set
			{
				collectionTree = value;
			}
		}
		//================================================================
		public string CurrentFileName
		{
			get
			{
				return m_strCurrentFileName;
			}
			set
			{
				m_strCurrentFileName = value;
			}
		}
		//================================================================
		public string CurrentOutputFolder
		{
			get
			{
				return m_strCurrentOutputFolder;
			}
			set
			{
				m_strCurrentOutputFolder = value;
			}
		}
		//================================================================
		#endregion

		#region Data Members
		private SANDTO m_oSAN;
		private string m_sMessage;
		private FormAction m_Action;
		private bool m_IsEnabled;
		private MessageTypes m_MessageType;
		private int m_ImageType;
		private string m_Source;
		private int m_ProgressMaximum;
        /// <summary>
        /// Stores the TreeView reference as given; assigning it copies no nodes.
        /// </summary>
        private TreeView collectionTree;
		private string m_strCurrentFileName;
		private string m_strCurrentOutputFolder;
		#endregion
	}
}
