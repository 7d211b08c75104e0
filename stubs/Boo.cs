// Stand-in for the Boo runtime's namespaces, which the scripts import but use nothing from.
namespace Boo.Lang {
	internal class Stub {
	}
}
namespace Boo.Lang.Runtime {
	internal class Stub {
	}
}
