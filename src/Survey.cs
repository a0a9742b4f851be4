/*
 * Maps the dbo.Survey table for LINQ to SQL. A survey refers to one Employee, one RegistrationType
 * and one Surveyor through nullable keys, each paired with a reference property, and it owns a set
 * of Boats keyed by Survey_ID. The reference setters and the parents' attach and detach callbacks
 * call each other. Assigning a reference moves the survey between the parents' Surveys collections
 * and rewrites the matching key, while adding or removing a survey in a parent's collection sets
 * or clears the reference here. Scalar setters raise change notifications only for a differing
 * value.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Survey")]
	public class Survey : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Survey_ID;

		private System.Nullable<int> _Registration_Type_ID;

		private System.Nullable<int> _Employee_ID;

		private System.Nullable<int> _Surveyor_ID;

		private string _Surver_Number;

		private System.Nullable<System.DateTime> _Start_Date;

		private System.Nullable<System.DateTime> _End_Date;

		private EntitySet<Boat> _Boats;

		private EntityRef<Employee> _Employee;

		private EntityRef<RegistrationType> _RegistrationType;

		private EntityRef<Surveyor> _Surveyor;

		public Survey()
		{
			// Boats starts empty with callbacks that set or clear each Boat's Survey; the three
			// references start with nothing loaded or assigned, so the key setters are usable on a
			// new instance.
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
			this._Employee = default(EntityRef<Employee>);
			this._RegistrationType = default(EntityRef<RegistrationType>);
			this._Surveyor = default(EntityRef<Surveyor>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Survey_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Survey_ID
		{
			get
			{
				return this._Survey_ID;
			}
			set
			{
				if ((this._Survey_ID != value))
				{
					this.SendPropertyChanging();
					this._Survey_ID = value;
					this.SendPropertyChanged("Survey_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Type_ID", DbType="Int")]
		public System.Nullable<int> Registration_Type_ID
		{
			get
			{
				return this._Registration_Type_ID;
			}
			set
			{
				if ((this._Registration_Type_ID != value))
				{
					// Changing the key directly is allowed only while RegistrationType has neither
					// been loaded nor assigned; afterwards a different value throws
					// ForeignKeyReferenceAlreadyHasValueException and the reference must be
					// changed instead. The same rule guards Employee_ID and Surveyor_ID.
					if (this._RegistrationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Registration_Type_ID = value;
					this.SendPropertyChanged("Registration_Type_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_ID", DbType="Int")]
		public System.Nullable<int> Employee_ID
		{
			get
			{
				return this._Employee_ID;
			}
			set
			{
				if ((this._Employee_ID != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Employee_ID = value;
					this.SendPropertyChanged("Employee_ID");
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

		/// <summary>
		/// The DbType text only describes the column; the setter does not enforce the 50-character
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surver_Number", DbType="NVarChar(50)")]
		public string Surver_Number
		{
			get
			{
				return this._Surver_Number;
			}
			set
			{
				if ((this._Surver_Number != value))
				{
					this.SendPropertyChanging();
					this._Surver_Number = value;
					this.SendPropertyChanged("Surver_Number");
				}
			}
		}

		/// <summary>
		/// SmallDateTime has a narrower range and only minute precision compared with DateTime, yet
		/// the setter passes any value through, and nothing here relates Start_Date to End_Date.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Survey_Boat", Storage="_Boats", ThisKey="Survey_ID", OtherKey="Survey_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				this._Boats.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Survey", Storage="_Employee", ThisKey="Employee_ID", OtherKey="Employee_ID", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// Proceeds on a real change or when the reference has never been loaded or
				// assigned; reassigning the Employee already held does nothing.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old Employee's collection changes,
						// so any callback setting Employee back to null finds nothing left to
						// undo.
						this._Employee.Entity = null;
						previousValue.Surveys.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Surveys.Add(this);
						this._Employee_ID = value.Employee_ID;
					}
					else
					{
						this._Employee_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegistrationType_Survey", Storage="_RegistrationType", ThisKey="Registration_Type_ID", OtherKey="Registration_Type_ID", IsForeignKey=true)]
		public RegistrationType RegistrationType
		{
			get
			{
				return this._RegistrationType.Entity;
			}
			set
			{
				RegistrationType previousValue = this._RegistrationType.Entity;
				if (((previousValue != value) 
							|| (this._RegistrationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Example, moving a survey from type A to type B: the reference is
						// cleared, then A.Surveys.Remove runs A.detach_Surveys, which sets
						// RegistrationType to null and re-enters this setter; with old and new
						// value both null and the reference assigned, the condition is false and
						// it returns. After B is stored, B.Surveys.Add runs attach_Surveys,
						// setting RegistrationType to B, equal to the stored value, so that call
						// returns at once too.
						this._RegistrationType.Entity = null;
						previousValue.Surveys.Remove(this);
					}
					this._RegistrationType.Entity = value;
					if ((value != null))
					{
						value.Surveys.Add(this);
						// Writes the backing field because the Registration_Type_ID setter would
						// now throw; the key is copied from B as it stands, so a type not yet
						// inserted gives 0.
						this._Registration_Type_ID = value.Registration_Type_ID;
					}
					else
					{
						this._Registration_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("RegistrationType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_Survey", Storage="_Surveyor", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID", IsForeignKey=true)]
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
						// Same sequence as RegistrationType; Surveyor's detach_Surveys and
						// attach_Surveys set this property to null or to that Surveyor, and each
						// re-entrant call returns without effect.
						previousValue.Surveys.Remove(this);
					}
					this._Surveyor.Entity = value;
					if ((value != null))
					{
						value.Surveys.Add(this);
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
			// Raises changing on the survey because its Boats set is changing, then points the
			// Boat's Survey reference at this survey.
			this.SendPropertyChanging();
			entity.Survey = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.Survey = null;
		}
	}
}
#pragma warning restore 1591
