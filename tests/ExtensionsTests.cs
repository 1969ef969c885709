/*
 * Checks that Pop on an Il2Cpp list returns items from its end, then throws Il2CppException once
 * the list is empty.
 */
using Il2CppInterop.Runtime;

namespace JSON;

[TestClass]
public class ExtensionsTests
{
	[TestMethod]
	public void PopTakesTheLastItemOffTheList()
	{
		Il2CppSystem.Collections.Generic.List<int> list = new() { 1, 2 };
		Assert.AreEqual(2, list.Pop());
		Assert.AreEqual(1, list.Pop());
		Assert.ThrowsExactly<Il2CppException>(() => list.Pop());
	}
}
