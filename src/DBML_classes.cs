/*
 * Maps three database tables to LINQ to SQL entity classes: vessel types, boats and boat
 * manufacturers. Boat holds nullable key columns for several lookup tables, each paired with a
 * reference to the related entity. Every class raises PropertyChanging before and PropertyChanged
 * after a mapped value changes, so LINQ to SQL change tracking can record the original values. The
 * two ends of each one-to-many link are kept in step. Setting a reference on Boat moves the boat
 * between parents' Boats sets, and adding or removing a boat in a parent's set runs attach/detach
 * callbacks that set or clear the boat's reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;


namespace GARSANOR
{
	/// <summary>
	/// Maps one row of dbo.VesselType and is the parent end of the VesselType_Boat association; its
	/// Boats set lists the boats whose Vessel_Type_ID equals this row's key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VesselType")]
	public class VesselType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared args object with an empty property name is reused for every
		/// PropertyChanging raise, so no object is allocated per change and listeners get no
		/// property name from this event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Vessel_Type_ID;
		
		private string _Description;
		
		/// <summary>
		/// Holds the boats of this vessel type; it is created once in the constructor and never
		/// replaced, so the attach/detach callbacks stay wired for the object's lifetime.
		/// </summary>
		private EntitySet<Boat> _Boats;
		
		public VesselType()
		{
			// Passing attach_Boats and detach_Boats as the add and remove callbacks makes every
			// Boats.Add or Boats.Remove also update the boat's own VesselType reference and key.
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
		}
		
		/// <summary>
		/// Identity primary key: IsDbGenerated means the database assigns the value on insert, and
		/// AutoSync.OnInsert copies it back into this object after the insert, so a new unsaved
		/// object reads 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vessel_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Vessel_Type_ID
		{
			get
			{
				return this._Vessel_Type_ID;
			}
			set
			{
				// Assigning the value already held raises no events, so an unchanged write does
				// not mark the entity as modified.
				if ((this._Vessel_Type_ID != value))
				{
					// PropertyChanging must fire before the field is written so a listener can
					// still capture the old value.
					this.SendPropertyChanging();
					this._Vessel_Type_ID = value;
					this.SendPropertyChanged("Vessel_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// String != compares contents, so writing an equal string raises nothing; null to
				// null is also no change.
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// The association joins this row's Vessel_Type_ID to Boat.Vessel_Type_ID; there is no
		/// IsForeignKey here because the key column lives on Boat.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VesselType_Boat", Storage="_Boats", ThisKey="Vessel_Type_ID", OtherKey="Vessel_Type_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself,
				// keeping the callbacks from the constructor in place.
				this._Boats.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Nothing is raised when no handler is subscribed; the shared empty-name args are passed
		/// to any that are.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new args carrying the property name, so
		/// listeners learn which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a boat is added to Boats; setting the boat's VesselType makes the Boat setter
		/// copy this row's Vessel_Type_ID into the boat's key.
		/// </summary>
		private void attach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.VesselType = this;
		}
		
		/// <summary>
		/// Runs when a boat is removed from Boats; the Boat setter then resets the boat's
		/// Vessel_Type_ID to null.
		/// </summary>
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.VesselType = null;
		}
	}
	
	/// <summary>
	/// Maps one row of dbo.Boat; it is the child end of seven lookup associations, each a nullable
	/// key plus an EntityRef, and the parent end of the Boat_Ownership association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Boat")]
	public class Boat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key, filled by the database on insert like Vessel_Type_ID on VesselType.
		/// </summary>
		private int _Boat_ID;
		
		/// <summary>
		/// Nullable key columns: null means the boat has no related row of that kind.
		/// </summary>
		private System.Nullable<int> _Survey_ID;
		
		private System.Nullable<int> _Vessel_Type_ID;
		
		private System.Nullable<int> _Hull_Type_ID;
		
		private System.Nullable<int> _Category_Type_ID;
		
		private System.Nullable<int> _BoatManufacturer_ID;
		
		private System.Nullable<int> _Registration_Number_ID;
		
		private string _Verification_Token;
		
		private string _Dimensions;
		
		private string _Trade_Name;
		
		private string _Hull_Colour;
		
		private string _Deck_Colour;
		
		private string _Structure_Colour;
		
		/// <summary>
		/// The crew limits are plain nullable columns with no association and no range check here.
		/// </summary>
		private System.Nullable<int> _Max_Crew;
		
		private System.Nullable<int> _Max_Crew_Inland;
		
		private System.Nullable<int> _Max_Crew_Sea;
		
		private System.Nullable<int> _MotorManufacturer_ID;
		
		private string _Motor_Serial;
		
		private string _Motor_Rating;
		
		private System.Nullable<int> _Buoyancy_ID;
		
		private System.Nullable<bool> _Is_Active;
		
		private System.Nullable<System.DateTime> _Start_Date;
		
		private System.Nullable<System.DateTime> _End_Date;
		
		/// <summary>
		/// Ownership rows whose Boat_ID equals this boat's key, kept in step through
		/// attach_Ownerships and detach_Ownerships.
		/// </summary>
		private EntitySet<Ownership> _Ownerships;
		
		/// <summary>
		/// Each EntityRef holds the related entity for one key field; its HasLoadedOrAssignedValue
		/// flag is what the key setters check before allowing a raw key change.
		/// </summary>
		private EntityRef<VesselType> _VesselType;
		
		private EntityRef<BoatManufacturer> _BoatManufacturer;
		
		private EntityRef<Buoyancy> _Buoyancy;
		
		private EntityRef<CategoryType> _CategoryType;
		
		private EntityRef<HullType> _HullType;
		
		private EntityRef<MotorManufacturer> _MotorManufacturer;
		
		private EntityRef<Survey> _Survey;

        private EntityRef<RegistrationNumber> _RegistrationNumber;
        
        public Boat()
		{
			// Wires the ownership callbacks so adding or removing an Ownership updates that row's
			// Boat reference.
			this._Ownerships = new EntitySet<Ownership>(new Action<Ownership>(this.attach_Ownerships), new Action<Ownership>(this.detach_Ownerships));
			// A default EntityRef holds no entity and has not been loaded or assigned, so the
			// matching key setter accepts new values until the reference is first read or set.
			this._VesselType = default(EntityRef<VesselType>);
			this._BoatManufacturer = default(EntityRef<BoatManufacturer>);
			this._Buoyancy = default(EntityRef<Buoyancy>);
			this._CategoryType = default(EntityRef<CategoryType>);
			this._HullType = default(EntityRef<HullType>);
			this._MotorManufacturer = default(EntityRef<MotorManufacturer>);
			this._Survey = default(EntityRef<Survey>);
            this._RegistrationNumber = default(EntityRef<RegistrationNumber>);
		}
		
		/// <summary>
		/// Database-generated identity key; it reads 0 on a new boat until the insert syncs it
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Boat_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Boat_ID
		{
			get
			{
				return this._Boat_ID;
			}
			set
			{
				if ((this._Boat_ID != value))
				{
					this.SendPropertyChanging();
					this._Boat_ID = value;
					this.SendPropertyChanged("Boat_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Survey_ID", DbType="Int")]
		public System.Nullable<int> Survey_ID
		{
			get
			{
				return this._Survey_ID;
			}
			set
			{
				if ((this._Survey_ID != value))
				{
					// Once the Survey reference has been loaded or assigned, changing the raw key
					// would make the two disagree, so it throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, if boat.Survey has
					// been assigned, boat.Survey_ID = 5 throws, while boat.Survey = other sets the
					// key.
					if (this._Survey.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Survey_ID = value;
					this.SendPropertyChanged("Survey_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vessel_Type_ID", DbType="Int")]
		public System.Nullable<int> Vessel_Type_ID
		{
			get
			{
				return this._Vessel_Type_ID;
			}
			set
			{
				if ((this._Vessel_Type_ID != value))
				{
					// Same guard as Survey_ID: after VesselType has been loaded or assigned,
					// change the reference instead of this key.
					if (this._VesselType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Vessel_Type_ID = value;
					this.SendPropertyChanged("Vessel_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hull_Type_ID", DbType="Int")]
		public System.Nullable<int> Hull_Type_ID
		{
			get
			{
				return this._Hull_Type_ID;
			}
			set
			{
				if ((this._Hull_Type_ID != value))
				{
					// Same guard, checked against the HullType reference.
					if (this._HullType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Hull_Type_ID = value;
					this.SendPropertyChanged("Hull_Type_ID");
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
					// Same guard, checked against the CategoryType reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoatManufacturer_ID", DbType="Int")]
		public System.Nullable<int> BoatManufacturer_ID
		{
			get
			{
				return this._BoatManufacturer_ID;
			}
			set
			{
				if ((this._BoatManufacturer_ID != value))
				{
					// Same guard, checked against the BoatManufacturer reference.
					if (this._BoatManufacturer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BoatManufacturer_ID = value;
					this.SendPropertyChanged("BoatManufacturer_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Number_ID", DbType="Int")]
		public System.Nullable<int> Registration_Number_ID
		{
			get
			{
				return this._Registration_Number_ID;
			}
			set
			{
				if ((this._Registration_Number_ID != value))
				{
					// Same guard, checked against the RegistrationNumber reference.
					if (this._RegistrationNumber.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Registration_Number_ID = value;
					this.SendPropertyChanged("Registration_Number_ID");
				}
			}
		}
		
		/// <summary>
		/// Plain string column; no format or length check happens here, only the NVarChar(50)
		/// column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verification_Token", DbType="NVarChar(50)")]
		public string Verification_Token
		{
			get
			{
				return this._Verification_Token;
			}
			set
			{
				if ((this._Verification_Token != value))
				{
					this.SendPropertyChanging();
					this._Verification_Token = value;
					this.SendPropertyChanged("Verification_Token");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimensions", DbType="NVarChar(50)")]
		public string Dimensions
		{
			get
			{
				return this._Dimensions;
			}
			set
			{
				if ((this._Dimensions != value))
				{
					this.SendPropertyChanging();
					this._Dimensions = value;
					this.SendPropertyChanged("Dimensions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trade_Name", DbType="NVarChar(50)")]
		public string Trade_Name
		{
			get
			{
				return this._Trade_Name;
			}
			set
			{
				if ((this._Trade_Name != value))
				{
					this.SendPropertyChanging();
					this._Trade_Name = value;
					this.SendPropertyChanged("Trade_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hull_Colour", DbType="NVarChar(50)")]
		public string Hull_Colour
		{
			get
			{
				return this._Hull_Colour;
			}
			set
			{
				if ((this._Hull_Colour != value))
				{
					this.SendPropertyChanging();
					this._Hull_Colour = value;
					this.SendPropertyChanged("Hull_Colour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deck_Colour", DbType="NVarChar(50)")]
		public string Deck_Colour
		{
			get
			{
				return this._Deck_Colour;
			}
			set
			{
				if ((this._Deck_Colour != value))
				{
					this.SendPropertyChanging();
					this._Deck_Colour = value;
					this.SendPropertyChanged("Deck_Colour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Structure_Colour", DbType="NVarChar(50)")]
		public string Structure_Colour
		{
			get
			{
				return this._Structure_Colour;
			}
			set
			{
				if ((this._Structure_Colour != value))
				{
					this.SendPropertyChanging();
					this._Structure_Colour = value;
					this.SendPropertyChanged("Structure_Colour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_Crew", DbType="Int")]
		public System.Nullable<int> Max_Crew
		{
			get
			{
				return this._Max_Crew;
			}
			set
			{
				if ((this._Max_Crew != value))
				{
					this.SendPropertyChanging();
					this._Max_Crew = value;
					this.SendPropertyChanged("Max_Crew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_Crew_Inland", DbType="Int")]
		public System.Nullable<int> Max_Crew_Inland
		{
			get
			{
				return this._Max_Crew_Inland;
			}
			set
			{
				if ((this._Max_Crew_Inland != value))
				{
					this.SendPropertyChanging();
					this._Max_Crew_Inland = value;
					this.SendPropertyChanged("Max_Crew_Inland");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_Crew_Sea", DbType="Int")]
		public System.Nullable<int> Max_Crew_Sea
		{
			get
			{
				return this._Max_Crew_Sea;
			}
			set
			{
				if ((this._Max_Crew_Sea != value))
				{
					this.SendPropertyChanging();
					this._Max_Crew_Sea = value;
					this.SendPropertyChanged("Max_Crew_Sea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotorManufacturer_ID", DbType="Int")]
		public System.Nullable<int> MotorManufacturer_ID
		{
			get
			{
				return this._MotorManufacturer_ID;
			}
			set
			{
				if ((this._MotorManufacturer_ID != value))
				{
					// Same guard, checked against the MotorManufacturer reference.
					if (this._MotorManufacturer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MotorManufacturer_ID = value;
					this.SendPropertyChanged("MotorManufacturer_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor_Serial", DbType="NVarChar(50)")]
		public string Motor_Serial
		{
			get
			{
				return this._Motor_Serial;
			}
			set
			{
				if ((this._Motor_Serial != value))
				{
					this.SendPropertyChanging();
					this._Motor_Serial = value;
					this.SendPropertyChanged("Motor_Serial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motor_Rating", DbType="NVarChar(50)")]
		public string Motor_Rating
		{
			get
			{
				return this._Motor_Rating;
			}
			set
			{
				if ((this._Motor_Rating != value))
				{
					this.SendPropertyChanging();
					this._Motor_Rating = value;
					this.SendPropertyChanged("Motor_Rating");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buoyancy_ID", DbType="Int")]
		public System.Nullable<int> Buoyancy_ID
		{
			get
			{
				return this._Buoyancy_ID;
			}
			set
			{
				if ((this._Buoyancy_ID != value))
				{
					// Same guard, checked against the Buoyancy reference.
					if (this._Buoyancy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Buoyancy_ID = value;
					this.SendPropertyChanged("Buoyancy_ID");
				}
			}
		}
		
		/// <summary>
		/// Nullable bool gives three states: true, false and null (unset).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Is_Active", DbType="Bit")]
		public System.Nullable<bool> Is_Active
		{
			get
			{
				return this._Is_Active;
			}
			set
			{
				// Nullable comparison treats null and a value as different and two nulls as equal,
				// so null to null raises nothing.
				if ((this._Is_Active != value))
				{
					this.SendPropertyChanging();
					this._Is_Active = value;
					this.SendPropertyChanged("Is_Active");
				}
			}
		}
		
		/// <summary>
		/// SQL Server smalldatetime keeps only minutes and has a narrower range than DateTime, so
		/// stored values can come back with the seconds dropped.
		/// </summary>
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
		
		/// <summary>
		/// The association joins this boat's Boat_ID to Ownership.Boat_ID; the boat is the parent
		/// side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Boat_Ownership", Storage="_Ownerships", ThisKey="Boat_ID", OtherKey="Boat_ID")]
		public EntitySet<Ownership> Ownerships
		{
			get
			{
				return this._Ownerships;
			}
			set
			{
				// Assign keeps the same EntitySet, so the ownership callbacks set up in the
				// constructor still run.
				this._Ownerships.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks Boat as the side that stores the key; this property and
		/// Vessel_Type_ID are two views of the same link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VesselType_Boat", Storage="_VesselType", ThisKey="Vessel_Type_ID", OtherKey="Vessel_Type_ID", IsForeignKey=true)]
		public VesselType VesselType
		{
			get
			{
				return this._VesselType.Entity;
			}
			set
			{
				VesselType previousValue = this._VesselType.Entity;
				// Proceeds when the entity differs or when the reference has never been loaded or
				// assigned. So setting null on a fresh boat still runs, clears the key and marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._VesselType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove stops a loop. Remove runs detach_Boats on
						// the old parent, which sets this property to null again. That nested call
						// sees null equal to null with the reference assigned, so it does nothing.
						this._VesselType.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._VesselType.Entity = value;
					if ((value != null))
					{
						// Add runs the new parent's attach_Boats, which sets this property to the
						// same parent; because Entity already holds it, the nested call does
						// nothing.
						value.Boats.Add(this);
						// Writes the field directly rather than through Vessel_Type_ID, whose
						// guard would throw now that the reference is assigned. The value copied
						// is whatever the parent holds, 0 for a new parent not yet inserted.
						this._Vessel_Type_ID = value.Vessel_Type_ID;
					}
					else
					{
						// A null reference leaves the boat with no vessel type, so the key is
						// cleared to null as well.
						this._Vessel_Type_ID = default(Nullable<int>);
					}
					// Only the reference name is announced; no PropertyChanged is raised for
					// Vessel_Type_ID even though its field changed.
					this.SendPropertyChanged("VesselType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BoatManufacturer_Boat", Storage="_BoatManufacturer", ThisKey="BoatManufacturer_ID", OtherKey="BoatManufacturer_ID", IsForeignKey=true)]
		public BoatManufacturer BoatManufacturer
		{
			get
			{
				return this._BoatManufacturer.Entity;
			}
			set
			{
				BoatManufacturer previousValue = this._BoatManufacturer.Entity;
				// Same two-sided update as VesselType: the boat moves from the old manufacturer's
				// Boats to the new one's, and BoatManufacturer_ID follows.
				if (((previousValue != value) 
							|| (this._BoatManufacturer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// As with VesselType, clearing first means the old manufacturer's
						// detach_Boats finds nothing left to change when it sets this property to
						// null.
						this._BoatManufacturer.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._BoatManufacturer.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._BoatManufacturer_ID = value.BoatManufacturer_ID;
					}
					else
					{
						this._BoatManufacturer_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("BoatManufacturer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Buoyancy_Boat", Storage="_Buoyancy", ThisKey="Buoyancy_ID", OtherKey="Buoyancy_ID", IsForeignKey=true)]
		public Buoyancy Buoyancy
		{
			get
			{
				return this._Buoyancy.Entity;
			}
			set
			{
				Buoyancy previousValue = this._Buoyancy.Entity;
				// Same pattern against the Buoyancy reference; removing from the old Buoyancy's
				// Boats happens only after the reference is cleared here.
				if (((previousValue != value) 
							|| (this._Buoyancy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Buoyancy.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._Buoyancy.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Buoyancy_ID = value.Buoyancy_ID;
					}
					else
					{
						this._Buoyancy_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Buoyancy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_Boat", Storage="_CategoryType", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID", IsForeignKey=true)]
		public CategoryType CategoryType
		{
			get
			{
				return this._CategoryType.Entity;
			}
			set
			{
				CategoryType previousValue = this._CategoryType.Entity;
				// Same pattern against CategoryType: the reference is cleared, then the old
				// parent's Boats is updated, then the new reference and key are set.
				if (((previousValue != value) 
							|| (this._CategoryType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CategoryType.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._CategoryType.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HullType_Boat", Storage="_HullType", ThisKey="Hull_Type_ID", OtherKey="Hull_Type_ID", IsForeignKey=true)]
		public HullType HullType
		{
			get
			{
				return this._HullType.Entity;
			}
			set
			{
				HullType previousValue = this._HullType.Entity;
				// Same pattern against HullType; a null value leaves Hull_Type_ID null.
				if (((previousValue != value) 
							|| (this._HullType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HullType.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._HullType.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Hull_Type_ID = value.Hull_Type_ID;
					}
					else
					{
						this._Hull_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("HullType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MotorManufacturer_Boat", Storage="_MotorManufacturer", ThisKey="MotorManufacturer_ID", OtherKey="MotorManufacturer_ID", IsForeignKey=true)]
		public MotorManufacturer MotorManufacturer
		{
			get
			{
				return this._MotorManufacturer.Entity;
			}
			set
			{
				MotorManufacturer previousValue = this._MotorManufacturer.Entity;
				// Same pattern against MotorManufacturer; MotorManufacturer_ID is copied from the
				// new entity.
				if (((previousValue != value) 
							|| (this._MotorManufacturer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MotorManufacturer.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._MotorManufacturer.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._MotorManufacturer_ID = value.MotorManufacturer_ID;
					}
					else
					{
						this._MotorManufacturer_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("MotorManufacturer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Survey_Boat", Storage="_Survey", ThisKey="Survey_ID", OtherKey="Survey_ID", IsForeignKey=true)]
		public Survey Survey
		{
			get
			{
				return this._Survey.Entity;
			}
			set
			{
				Survey previousValue = this._Survey.Entity;
				// Same pattern against Survey; Survey_ID is copied from the new entity or set to
				// null.
				if (((previousValue != value) 
							|| (this._Survey.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Survey.Entity = null;
						previousValue.Boats.Remove(this);
					}
					this._Survey.Entity = value;
					if ((value != null))
					{
						value.Boats.Add(this);
						this._Survey_ID = value.Survey_ID;
					}
					else
					{
						this._Survey_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Survey");
				}
			}
		}

        /// <summary>
        /// Links Registration_Number_ID to the RegistrationNumber entity's key of the same name,
        /// with the key stored on Boat.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "RegistrationNumber_Boat", Storage = "_RegistrationNumber", ThisKey = "Registration_Number_ID", OtherKey = "Registration_Number_ID", IsForeignKey = true)]
        public RegistrationNumber RegistrationNumber
        {
            get
            {
                return this._RegistrationNumber.Entity;
            }
            set
            {
                RegistrationNumber previousValue = this._RegistrationNumber.Entity;
                // Same pattern as the other references, keeping Registration_Number_ID and the
                // RegistrationNumber entity in step.
                if (((previousValue != value) 
                            || (this._RegistrationNumber.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._RegistrationNumber.Entity = null;
                        previousValue.Boats.Remove(this);
                    }
                    this._RegistrationNumber.Entity = value;
                    if ((value != null))
                    {
                        value.Boats.Add(this);
                        this._Registration_Number_ID = value.Registration_Number_ID;
                    }
                    else
                    {
                        // A null reference clears Registration_Number_ID to null.
                        this._Registration_Number_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("RegistrationNumber");
                }
            }
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every mapped setter and by the ownership callbacks before anything changes.
		/// </summary>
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
		
		/// <summary>
		/// Runs when an ownership is added to Ownerships; setting its Boat reference to this boat
		/// links the two rows.
		/// </summary>
		private void attach_Ownerships(Ownership entity)
		{
			this.SendPropertyChanging();
			entity.Boat = this;
		}
		
		/// <summary>
		/// Runs when an ownership is removed; its Boat reference is set to null.
		/// </summary>
		private void detach_Ownerships(Ownership entity)
		{
			this.SendPropertyChanging();
			entity.Boat = null;
		}
	}

    /// <summary>
    /// Maps one row of dbo.BoatManufacturer; it is the parent end of BoatManufacturer_Boat, with
    /// the key column on Boat.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BoatManufacturer")]
    public class BoatManufacturer : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One empty-name args object reused for all PropertyChanging raises of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _BoatManufacturer_ID;
        
        private string _Description;
        
        private EntitySet<Boat> _Boats;
        
        public BoatManufacturer()
        {
            // The callbacks make Boats.Add and Boats.Remove set or clear each boat's
            // BoatManufacturer reference and BoatManufacturer_ID.
            this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
        }
        
        /// <summary>
        /// Identity key assigned by the database on insert and copied back afterwards; reads 0 on a
        /// new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoatManufacturer_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int BoatManufacturer_ID
        {
            get
            {
                return this._BoatManufacturer_ID;
            }
            set
            {
                // An equal value raises no events.
                if ((this._BoatManufacturer_ID != value))
                {
                    this.SendPropertyChanging();
                    this._BoatManufacturer_ID = value;
                    this.SendPropertyChanged("BoatManufacturer_ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Joins this row's BoatManufacturer_ID to the boats holding the same value.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="BoatManufacturer_Boat", Storage="_Boats", ThisKey="BoatManufacturer_ID", OtherKey="BoatManufacturer_ID")]
        public EntitySet<Boat> Boats
        {
            get
            {
                return this._Boats;
            }
            set
            {
                // Replaces the contents of the existing set, keeping the callbacks wired.
                this._Boats.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Nothing is raised when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new args each call so listeners receive the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs on Boats.Add; the boat's BoatManufacturer setter copies this row's key into
        /// BoatManufacturer_ID.
        /// </summary>
        private void attach_Boats(Boat entity)
        {
            this.SendPropertyChanging();
            entity.BoatManufacturer = this;
        }
        
        /// <summary>
        /// Runs on Boats.Remove; the boat's setter clears BoatManufacturer_ID to null.
        /// </summary>
        private void detach_Boats(Boat entity)
        {
            this.SendPropertyChanging();
            entity.BoatManufacturer = null;
        }
    }
}
