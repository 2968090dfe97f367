// Stand-in for Xamarin.Android's Java.Lang.Throwable: how a Java exception reaches managed code. Its
// message is the exception's toString(): the Java class name, then the message.
using System;

namespace Java.Lang
{
	public class Throwable : Exception
	{
		public Throwable (string message) : base (message)
		{
		}
	}
}
