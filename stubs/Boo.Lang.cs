// Stand-in for Boo's runtime library, Boo.Lang: the member that src/ calls.
namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		public static float UnboxSingle (object value) {
			return System.Convert.ToSingle (value);
		}
	}
}
