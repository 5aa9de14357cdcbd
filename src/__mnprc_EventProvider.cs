/*
 * Wraps a COM object as an event source: the constructor casts it to IConnectionPointContainer,
 * and Init looks up the connection point for one event interface by GUID and creates the list
 * meant to hold sink helpers.
 */
namespace mnpricing
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;


	#region EventProvider

	sealed class __mnprc_EventProvider : __mnprc_Event, IDisposable
	{
		IConnectionPointContainer m_ConnectionPointContainer;
		ArrayList m_aEventSinkHelpers;
		IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid eventInterfaceId = new Guid(new byte[] {
			76,
			61,
			107,
			141,
			150,
			214,
			229,
			79,
			180,
			205,
			18,
			161,
			97,
			0,
			102,
			18});
			m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public __mnprc_EventProvider(Object obj)
		{
			// Throws InvalidCastException when obj does not expose IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)obj;
		}

		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
		}
	}
	#endregion
}
