// Stand-in for Boo's runtime (Boo.Lang.Runtime), which NuGet does not serve: only op_Addition,
// which the scripts use to join a label's text and a value.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
