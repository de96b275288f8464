/*
 * Builds a tree of tokens in which each composite node owns a list of child tokens and looks them
 * up by name or position. Copy rebuilds the subtree child by child and reattaches the copies to
 * the new node. Values flattens the values that each child reports into one sequence. The listener
 * methods apply a change to this node through the base class and then pass it on to each child.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using TokenModel;

namespace TokenModel
{
    class CompositeToken : TokenBase, IMObject, IMToken, IEnumerable<IMToken>
    {

		public CompositeToken(IMToken parent)
			: this()
		{
			this.Parent = parent;
		}

		public CompositeToken()
			: base()
		{
		}

		public override Address StartAddress
		{
			get;
			set;
		}

		public override Address EndAddress
		{
			get;
		}

		public List<IMToken> Children
		{
			get;
			set;
		}
		public string MTypeName
		{
			get;
			set;
		}
		/// <summary>
		/// Gives the first child whose Name matches, or null when none does; Children must already
		/// be set.
		/// </summary>
		public IMToken FindChild(string name)
		{
			return this.Children.Where(x => x.Name == name).FirstOrDefault();
		}
		public IMToken this[string name]
		{
			get
			{
				return this.FindChild(name);
			}
		}
		/// <summary>
		/// Throws when the child at that position is not an IMValue.
		/// </summary>
		public IMValue this[int index]
		{
			get
			{
				return (IMValue)this.Children[index];
			}
		}
		public TokenType Val<TokenType>(string name) where TokenType : IMToken
		{
			return (TokenType)this[name];
		}
		public override IMToken Copy()
		{
            var ret = new CompositeToken();
            ret.Name = Name;
            ret.Describe = Describe;
			ret.MTypeName = MTypeName;
			ret.Children = new List<IMToken>(
				from o in Children
				select o.Copy());
			// Sets each copied child's Parent to the new node, whatever the child's own Copy left
			// there.
			ret.Children.ForEach(delegate(IMToken a)
			{
				a.Parent = ret;
			});
			return ret;
		}
		public IEnumerator<IMToken> GetEnumerator()
		{
			foreach (IMToken child in this.Children)
			{
				yield return child;
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
		public override string ToString()
		{
			return this.Name;
		}

		/// <summary>
		/// Keeps child order, so two children with two values each give four values.
		/// </summary>
		public override IEnumerable<IMValue> Values
		{
			get
			{
				return from z in this.Children
					   from o in z.Values
					   select o;
			}
		}
		public override IEnumerable<IMToken> Tokens
		{
			get
			{
				return this.Children;
			}
		}
		public void RemoveListener(IFieldListener listener, string propertyName = null, params string[] fieldNames)
		{
			base.RemoveListener(listener, propertyName, fieldNames);
			foreach (IMToken token in this.Tokens)
			{
				token.RemoveListener(listener, null, new string[0]);
			}
		}
		public void ClearListeners()
		{
			base.ClearListeners();
			foreach (IMToken token in this.Tokens)
			{
				token.ClearListeners();
			}
		}
		/// <summary>
		/// Children receive the listener with no property name and no field names, whatever filter
		/// the caller passed.
		/// </summary>
		public void AddListener(IFieldListener listener, string propertyName = null, params string[] fieldNames)
		{
			base.AddListener(listener, propertyName, fieldNames);
			foreach (IMToken token in this.Tokens)
			{
				token.AddListener(listener, null, new string[0]);
			}
		}
    }
}
