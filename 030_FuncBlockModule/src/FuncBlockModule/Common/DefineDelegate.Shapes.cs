namespace FuncBlockModule.Common
{
	/// <summary>Hook shapes of the module, result type first.</summary>
	public partial class DefineDelegate
	{
		public delegate R Func<R>();
		public delegate R Func<R, A>(A a);
		public delegate R Func<R, A, B>(A a, B b);
		public delegate void Action();
		public delegate void Action<A>(A a);
		public delegate void Action<A, B>(A a, B b);
		public delegate void Action<A, B, C>(A a, B b, C c);
		public delegate void Action<A, B, C, D, E>(A a, B b, C c, D d, E e);
		public delegate R Ref1Func<R, A, B>(ref A a, B b);
		public delegate R Ref2Func<R, A, B>(A a, ref B b);
		public delegate R ZFunc<A, R>(A a);
		public delegate string DelegateGetString();
	}
}
