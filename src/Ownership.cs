/*
 * Maps the dbo.Ownership table for LINQ to SQL, linking one Owner row and one Boat row with
 * optional start and end dates. Each setter skips a value equal to the stored one. Otherwise it
 * raises PropertyChanging, writes the field and raises PropertyChanged, which lets a DataContext
 * track the edit. The Boat and Owner references share state with the Boat_ID and Owner_ID keys.
 * Setting a reference rewrites its key field and moves this row between the parents' Ownerships
 * collections, and the key setters refuse changes once the matching reference is loaded or
 * assigned.
 */
#pragma warning disable 1591

namespace GARSANOR
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ownership")]
	public class Ownership : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// nothing is allocated per edit and listeners learn only that the entity is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Ownership_ID;

		private System.Nullable<int> _Owner_ID;

		private System.Nullable<int> _Boat_ID;

		private System.Nullable<System.DateTime> _Start_Date;

		private System.Nullable<System.DateTime> _End_Date;

		private EntityRef<Boat> _Boat;

		private EntityRef<Owner> _Owner;

		public Ownership()
		{
			// Default references start with nothing loaded or assigned, which is what lets Boat_ID
			// and Owner_ID be written directly on a fresh instance.
			this._Boat = default(EntityRef<Boat>);
			this._Owner = default(EntityRef<Owner>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ownership_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Ownership_ID
		{
			get
			{
				return this._Ownership_ID;
			}
			set
			{
				if ((this._Ownership_ID != value))
				{
					this.SendPropertyChanging();
					this._Ownership_ID = value;
					this.SendPropertyChanged("Ownership_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Owner_ID", DbType="Int")]
		public System.Nullable<int> Owner_ID
		{
			get
			{
				return this._Owner_ID;
			}
			set
			{
				if ((this._Owner_ID != value))
				{
					// Once Owner has been loaded or assigned, the key may only change through the
					// Owner property so the two stay consistent; writing a different ID here then
					// throws, while writing the same value never reaches this check.
					if (this._Owner.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Owner_ID = value;
					this.SendPropertyChanged("Owner_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Boat_ID", DbType="Int")]
		public System.Nullable<int> Boat_ID
		{
			get
			{
				return this._Boat_ID;
			}
			set
			{
				if ((this._Boat_ID != value))
				{
					if (this._Boat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Boat_ID = value;
					this.SendPropertyChanged("Boat_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start_Date", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Start_Date
		{
			get
			{
				return this._Start_Date;
			}
			set
			{
				if ((this._Start_Date != value))
				{
					this.SendPropertyChanging();
					this._Start_Date = value;
					this.SendPropertyChanged("Start_Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End_Date", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> End_Date
		{
			get
			{
				return this._End_Date;
			}
			set
			{
				if ((this._End_Date != value))
				{
					this.SendPropertyChanging();
					this._End_Date = value;
					this.SendPropertyChanged("End_Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Boat_Ownership", Storage="_Boat", ThisKey="Boat_ID", OtherKey="Boat_ID", IsForeignKey=true)]
		public Boat Boat
		{
			get
			{
				return this._Boat.Entity;
			}
			set
			{
				Boat previousValue = this._Boat.Entity;
				// Proceeds on a real change, or when the reference was never loaded or assigned,
				// so even assigning null to a fresh instance marks it assigned and clears Boat_ID.
				if (((previousValue != value) 
							|| (this._Boat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old Boat's collection is told, so a
						// callback that sets this Boat back to null re-enters the setter with old
						// and new value both null and an assigned reference, and returns at once
						// instead of recursing.
						this._Boat.Entity = null;
						previousValue.Ownerships.Remove(this);
					}
					this._Boat.Entity = value;
					if ((value != null))
					{
						value.Ownerships.Add(this);
						// Writes the field rather than Boat_ID, whose setter would throw now that
						// the reference is assigned; the key is copied as the Boat holds it at
						// this moment.
						this._Boat_ID = value.Boat_ID;
					}
					else
					{
						this._Boat_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Boat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Owner_Ownership", Storage="_Owner", ThisKey="Owner_ID", OtherKey="Owner_ID", IsForeignKey=true)]
		public Owner Owner
		{
			get
			{
				return this._Owner.Entity;
			}
			set
			{
				Owner previousValue = this._Owner.Entity;
				if (((previousValue != value) 
							|| (this._Owner.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Same order as for Boat: clear, detach from the old Owner, attach to the
						// new one, then copy Owner_ID or reset it to null.
						this._Owner.Entity = null;
						previousValue.Ownerships.Remove(this);
					}
					this._Owner.Entity = value;
					if ((value != null))
					{
						value.Ownerships.Add(this);
						this._Owner_ID = value.Owner_ID;
					}
					else
					{
						this._Owner_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Owner");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
