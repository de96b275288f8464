/*
 * Models a descriptor whose methods answer capability questions (enabled, visible, writable,
 * retained, forceable and the like) and return two classification objects. It has one abstract
 * base and three concrete subclasses, each in its own namespace. Callers hold a PouDescriptor
 * reference and query it, and the subclass they hold decides the answers through virtual dispatch.
 * The three subclasses answer true to every boolean query and null to both classification getters,
 * so their results match and only their runtime type differs. No fields exist, so there is no
 * shared state and no order in which the methods must be called.
 */
using PouModel;
using PouModel.Alpha;
using Support;
using Support.POUInfoNS;
using PouModel.Beta;
using PouModel.Gamma;

using System.Runtime.CompilerServices;

namespace PouModel
{
	/// <summary>
	/// Thirteen boolean queries and both classification getters are abstract, so every concrete
	/// subclass must override all fifteen, while ApplyVariableInfo and IsDeletable come with
	/// default bodies.
	/// </summary>
	internal abstract class PouDescriptor
	{
		/// <summary>
		/// Protected so only subclasses can construct it. NoInlining keeps the JIT from folding
		/// this empty body into callers, as it does on each member below that carries it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected PouDescriptor()
		{
		}

		/// <summary>
		/// Empty hook that ignores the passed VarDataInfo unless a subclass overrides it. None of
		/// the three subclasses below do, so calling it on them has no effect, whatever the
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual void ApplyVariableInfo(VarDataInfo e)
		{
		}

		/// <summary>
		/// Abstract getter for the classification object. All three overrides return null, so a
		/// caller must allow for getting no value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract GVTClassify GetClassification();

		/// <summary>
		/// Same contract for the system classification, and likewise null in all three subclasses.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract SYSGVTClassify GetSystemClassification();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsSelectable();

		/// <summary>
		/// The only boolean query with a body here. Unlike its siblings it carries neither
		/// NoInlining nor SpecialName, and no subclass below overrides it, so it yields true for
		/// all three.
		/// </summary>
		internal virtual bool IsDeletable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsEnabled();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsPersistent();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsVisible();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsExportable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsDebuggable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsInitializable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsWritable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsMonitorable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsRetained();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsEditable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsNameable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal abstract bool IsForceable();
	}
}

namespace PouModel.Alpha
{
	/// <summary>
	/// Concrete descriptor that answers true to every boolean query it overrides and null for both
	/// classifications. It relies on the base for IsDeletable and ApplyVariableInfo.
	/// </summary>
	internal class AlphaPouDescriptor : PouDescriptor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlphaPouDescriptor()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override GVTClassify GetClassification()
		{
			// Returns no object, so GetClassification on this type always yields null.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsEnabled()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsVisible()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsExportable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsDebuggable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsMonitorable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsForceable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsEditable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsRetained()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsSelectable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsPersistent()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsWritable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsInitializable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsNameable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override SYSGVTClassify GetSystemClassification()
		{
			// Null regardless of state, since the class has no fields to consult.
			return null;
		}
	}
}

namespace PouModel.Beta
{
	/// <summary>
	/// Gives the same answers as the Alpha descriptor, member for member. The bodies are separate
	/// copies, so editing one class leaves the other two unchanged.
	/// </summary>
	internal class BetaPouDescriptor : PouDescriptor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BetaPouDescriptor()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override GVTClassify GetClassification()
		{
			// Null, as in the other two subclasses.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsEnabled()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsVisible()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsExportable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsDebuggable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsMonitorable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsForceable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsEditable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsRetained()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsSelectable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsPersistent()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsWritable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsInitializable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsNameable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override SYSGVTClassify GetSystemClassification()
		{
			return null;
		}
	}
}

namespace PouModel.Gamma
{
	/// <summary>
	/// Third concrete descriptor with identical results. It lists the two classification getters
	/// first, but member order has no effect on behaviour.
	/// </summary>
	internal class GammaPouDescriptor : PouDescriptor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GammaPouDescriptor()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override GVTClassify GetClassification()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override SYSGVTClassify GetSystemClassification()
		{
			// Null system classification, matching the other subclasses.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsEnabled()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsVisible()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsExportable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsDebuggable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsMonitorable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsForceable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsEditable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsRetained()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsSelectable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsPersistent()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsWritable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsInitializable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		internal override bool IsNameable()
		{
			// Last override. With it Gamma supplies all fifteen abstract members, which the
			// compiler requires of a non-abstract subclass.
			return true;
		}
	}
}
