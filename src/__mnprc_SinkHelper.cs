/*
 * Event sink object that is hidden from type libraries and exposes no class interface; its public
 * cookie starts at zero.
 */
namespace mnpricing
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __mnprc_SinkHelper : __mnprc
	{
		public int m_dwCookie;
		internal __mnprc_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
