/*
 * Holds an administrative and an operational flow-control setting as two strings, each starting
 * empty rather than null until a caller assigns one.
 */
using System;
namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public class CiscoFCoEFlowControl : IDTOObject
	{

		#region Interface Properties

		private string m_strAdmin = String.Empty; 
		public string Admin
		{
			get { return m_strAdmin; }
			set { m_strAdmin = value; }
		}

		private string m_strOper = String.Empty; 
		public string Oper
		{
			get { return m_strOper; }
			set { m_strOper = value; }
		}

		#endregion
	}
}
