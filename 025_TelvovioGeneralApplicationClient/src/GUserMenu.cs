/*
 * Holds a user menu as two ordered lists, one of info entries and one of actions, each matched by
 * string Id. The Remove and Add methods in both lists cut the list at the first entry with the
 * same Id, so the position of an entry decides what else is lost.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationClient
{
	//------------------------------------------------------------------------------
	public class GUserMenu
	{
		//------------------------------------------------------------------------------
		public GUserMenu()
		{
			// Both lists start empty, so Infos and Actions can be read right after construction.
			this.Infos = new GUserMenuInfos();
			this.Actions = new GUserMenuActions();
		}

		//------------------------------------------------------------------------------
		public GUserMenuInfos Infos { get; protected set; }

		//------------------------------------------------------------------------------
		public GUserMenuActions Actions { get; protected set; }

		//------------------------------------------------------------------------------
		public void RemoveAll( string key )
        {
			// Each list is cut at its own first match, so later entries in both lists are removed
			// as well.
			this.Infos.Remove( key );
			this.Actions.Remove( key );
        }
	}

	//------------------------------------------------------------------------------
	public class GUserMenuInfo
	{
		public string Id;
		public string Title;
		public string Value;
		public string Description;
		public int VisiblePriority;
		public bool Opposite;
		public GUserMenuInfo[] Children;
		public Dictionary<string, string> Parameters;
		/// <summary>
		/// Newtonsoft.Json leaves State out of the output when it equals none, the declared
		/// default.
		/// </summary>
		[JsonProperty( DefaultValueHandling = DefaultValueHandling.Ignore )]
		[System.ComponentModel.DefaultValue( GInfoStateEnum.none )]
		public GInfoStateEnum State;
	}

	//------------------------------------------------------------------------------
	public class GUserMenuInfos : List<GUserMenuInfo>
	{
		//------------------------------------------------------------------------------
		public void Remove( string id )
		{
			// The loop runs from the front, so only the first entry with a matching Id counts. If
			// nothing matches, the list stays as it is.
			for ( int i = 0; i < this.Count; i++ )
			{
				if ( this[ i ].Id == id )
				{
					// This removes the match and every entry after it: for [a, b, c], Remove("b")
					// leaves [a].
					this.RemoveRange( i, this.Count - i );
					break;
				}
			}
		}

		//------------------------------------------------------------------------------
		public GUserMenuInfo Add( string id, string title, string value, string description = null )
		{
			// Clearing the old entry first keeps Ids unique but also drops the entries after it:
			// adding b to [a, b, c] gives [a, new b].
			this.Remove( id );
			var info = new GUserMenuInfo() { Id = id, Title = title, Value = value, Description = description, };
			// This resolves to List.Add, because the argument is a GUserMenuInfo and not a string,
			// so it does not recurse.
			this.Add( info );
			return info;
		}
	}

	//------------------------------------------------------------------------------
	public class GUserMenuAction
	{
		public string Id;
		public string Title;
		public Dictionary<string, string> Parameters;
	}

	//------------------------------------------------------------------------------
	public class GUserMenuActions : List<GUserMenuAction>
	{
		//------------------------------------------------------------------------------
		public void Remove( string id )
		{
			for ( int i = 0; i < this.Count; i++ )
			{
				if ( this[ i ].Id == id )
				{
					this.RemoveRange( i, this.Count - i );
					break;
				}
			}
		}

		//------------------------------------------------------------------------------
		public GUserMenuAction Add( string id, string title, Dictionary<string, string> parameters )
		{
			// The same cut rule applies here: re-adding an existing Id loses every action listed
			// after it.
			this.Remove( id );
			var action = new GUserMenuAction() { Id = id, Title = title, Parameters = parameters };
			this.Add( action );
			return action;
		}
	}
}
