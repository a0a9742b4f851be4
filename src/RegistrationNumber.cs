/*
 * LINQ to SQL maps a RegistrationNumber row onto this entity. Every setter raises PropertyChanging
 * before a change and PropertyChanged after it, so a DataContext tracking the object sees the
 * edit. The association setters keep both sides in step: setting CategoryType or Surveyor moves
 * this number from the old parent's RegistrationNumbers to the new one's and copies the key. The
 * Boats set calls back into this class, which sets each boat's RegistrationNumber.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace GARSANOR
{
	/// <summary>
	/// Maps one row of the RegistrationNumber table. Each number belongs to a category and to the
	/// surveyor who issued it, and the boats that carry it point back here.
	/// </summary>
	[Table(Name="dbo.RegistrationNumber")]
	public class RegistrationNumber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, so no object is allocated per
		/// change. Its name is empty, so listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Registration_Number_ID;
		
		private System.Nullable<int> _Category_Type_ID;
		
		private System.Nullable<int> _Surveyor_ID;
		
		private EntitySet<Boat> _Boats;
		
		private EntityRef<CategoryType> _CategoryType;
		
		private EntityRef<Surveyor> _Surveyor;
		
		public RegistrationNumber()
		{
			// Adding a boat to the set runs attach_Boats and removing one runs detach_Boats. Each
			// callback points the boat's RegistrationNumber at this object or clears it.
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
			this._CategoryType = default(EntityRef<CategoryType>);
			this._Surveyor = default(EntityRef<Surveyor>);
		}
		
		/// <summary>
		/// The database generates the key. AutoSync.OnInsert reads it back after the insert, so a
		/// new object holds 0 until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Number_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Registration_Number_ID
		{
			get
			{
				return this._Registration_Number_ID;
			}
			set
			{
				// Assigning the value it already holds raises no events and marks nothing as
				// changed.
				if ((this._Registration_Number_ID != value))
				{
					this.SendPropertyChanging();
					this._Registration_Number_ID = value;
					this.SendPropertyChanged("Registration_Number_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category_Type_ID", DbType="Int")]
		public System.Nullable<int> Category_Type_ID
		{
			get
			{
				return this._Category_Type_ID;
			}
			set
			{
				if ((this._Category_Type_ID != value))
				{
					// Once the CategoryType reference has been loaded or assigned, changing the ID
					// directly throws. Set the CategoryType property instead; it updates the ID as
					// well.
					if (this._CategoryType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Category_Type_ID = value;
					this.SendPropertyChanged("Category_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surveyor_ID", DbType="Int")]
		public System.Nullable<int> Surveyor_ID
		{
			get
			{
				return this._Surveyor_ID;
			}
			set
			{
				if ((this._Surveyor_ID != value))
				{
					// The same rule applies here: change the Surveyor property instead, which
					// keeps Surveyor_ID in step.
					if (this._Surveyor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Surveyor_ID = value;
					this.SendPropertyChanged("Surveyor_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegistrationNumber_Boat", Storage="_Boats", ThisKey="Registration_Number_ID", OtherKey="Registration_Number_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the field itself, so the
				// callbacks set up in the constructor stay in place.
				this._Boats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_RegistrationNumber", Storage="_CategoryType", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID", IsForeignKey=true)]
		public CategoryType CategoryType
		{
			get
			{
				return this._CategoryType.Entity;
			}
			set
			{
				CategoryType previousValue = this._CategoryType.Entity;
				// The second test lets the first assignment through even when it matches the
				// default null, and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CategoryType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If the old parent's set calls back into
						// this setter, the nested call then finds nothing to change and stops.
						this._CategoryType.Entity = null;
						previousValue.RegistrationNumbers.Remove(this);
					}
					this._CategoryType.Entity = value;
					if ((value != null))
					{
						value.RegistrationNumbers.Add(this);
						// The key is copied so that the foreign-key column agrees with the
						// reference. A null value sets it to null instead.
						this._Category_Type_ID = value.Category_Type_ID;
					}
					else
					{
						this._Category_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CategoryType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_RegistrationNumber", Storage="_Surveyor", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID", IsForeignKey=true)]
		public Surveyor Surveyor
		{
			get
			{
				return this._Surveyor.Entity;
			}
			set
			{
				Surveyor previousValue = this._Surveyor.Entity;
				if (((previousValue != value) 
							|| (this._Surveyor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Surveyor.Entity = null;
						previousValue.RegistrationNumbers.Remove(this);
					}
					this._Surveyor.Entity = value;
					if ((value != null))
					{
						value.RegistrationNumbers.Add(this);
						this._Surveyor_ID = value.Surveyor_ID;
					}
					else
					{
						this._Surveyor_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Surveyor");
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
		
		private void attach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.RegistrationNumber = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.RegistrationNumber = null;
		}
	}
}
