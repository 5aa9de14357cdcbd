/*
 * Declares an empty, hidden, dispatch-only COM interface that serves as the event source.
 */
namespace mnpricing
{
	using System.Runtime.InteropServices;

	[ComImport, Guid("8D6B3D4C-D696-4FE5-B4CD-12A161006612"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(((short)(TypeLibTypeFlags.FHidden)))]
	public interface __mnprc
	{
	}
}
