/*
 * Ties __mnprc events to __mnprc_EventProvider, but declares no events of its own.
 */
namespace mnpricing
{
	using System.Runtime.InteropServices;

	[ComVisible(false), ComEventInterface(typeof(__mnprc), typeof(__mnprc_EventProvider))]
	public interface __mnprc_Event
	{
	}
}
