/*
 * CoClass lets callers write new mnprc(), which creates an mnprcClass.
 */
namespace mnpricing
{
	using System.Runtime.InteropServices;

	[ComImport, Guid("A5D31115-BA3D-4334-B485-09FE52DD42BB"), CoClass(typeof(mnprcClass))]
	public interface mnprc : _mnprc, __mnprc_Event
	{
	}
}
