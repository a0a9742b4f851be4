/*
 * Maps the dbo.Surveyor table for LINQ to SQL: an identity key, a code, names, three contact
 * numbers and optional start and end dates, plus the Surveys and RegistrationNumbers that refer to
 * this surveyor by Surveyor_ID. Each scalar setter compares with the stored value and, only when
 * it differs, raises PropertyChanging, writes the field and raises PropertyChanged with the
 * property's name. The two collections forward every added or removed child to the child's
 * Surveyor reference through the attach and detach callbacks, keeping the child's key and this
 * collection in step.
 */
#pragma warning disable 1591

namespace GARSANOR
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Surveyor")]
	public class Surveyor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Surveyor_ID;

		private string _Surveyor_Code;

		private string _Name;

		private string _Surname;

		private string _Contact_Number_Cell;

		private string _Contact_Number_Home;

		private string _Contact_Number_Work;

		private System.Nullable<System.DateTime> _Start_Date;

		private System.Nullable<System.DateTime> _End_Date;

		private EntitySet<Survey> _Surveys;

		private EntitySet<RegistrationNumber> _RegistrationNumbers;

		public Surveyor()
		{
			this._Surveys = new EntitySet<Survey>(new Action<Survey>(this.attach_Surveys), new Action<Survey>(this.detach_Surveys));
			// Both sets get their callbacks here in the constructor, so adds and removes made
			// through them reach the attach and detach methods below.
			this._RegistrationNumbers = new EntitySet<RegistrationNumber>(new Action<RegistrationNumber>(this.attach_RegistrationNumbers), new Action<RegistrationNumber>(this.detach_RegistrationNumbers));
		}

		/// <summary>
		/// The database's identity column supplies this key and AutoSync.OnInsert copies it back
		/// after insert; until then it is 0, and a Survey attached before insert copies that 0 into
		/// its Surveyor_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surveyor_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Surveyor_ID
		{
			get
			{
				return this._Surveyor_ID;
			}
			set
			{
				if ((this._Surveyor_ID != value))
				{
					this.SendPropertyChanging();
					this._Surveyor_ID = value;
					this.SendPropertyChanged("Surveyor_ID");
				}
			}
		}

		/// <summary>
		/// The property is named Code while the column stays Surveyor_Code through the Name
		/// argument; notifications carry the property name, so listeners must watch for Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Surveyor_Code", Storage="_Surveyor_Code", DbType="NVarChar(50)")]
		public string Code
		{
			get
			{
				return this._Surveyor_Code;
			}
			set
			{
				if ((this._Surveyor_Code != value))
				{
					this.SendPropertyChanging();
					this._Surveyor_Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(50)")]
		public string Surname
		{
			get
			{
				return this._Surname;
			}
			set
			{
				if ((this._Surname != value))
				{
					this.SendPropertyChanging();
					this._Surname = value;
					this.SendPropertyChanged("Surname");
				}
			}
		}

		/// <summary>
		/// The three contact numbers are NVarChar(20) columns, but their setters accept any string,
		/// including null and longer text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact_Number_Cell", DbType="NVarChar(20)")]
		public string Contact_Number_Cell
		{
			get
			{
				return this._Contact_Number_Cell;
			}
			set
			{
				if ((this._Contact_Number_Cell != value))
				{
					this.SendPropertyChanging();
					this._Contact_Number_Cell = value;
					this.SendPropertyChanged("Contact_Number_Cell");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact_Number_Home", DbType="NVarChar(20)")]
		public string Contact_Number_Home
		{
			get
			{
				return this._Contact_Number_Home;
			}
			set
			{
				if ((this._Contact_Number_Home != value))
				{
					this.SendPropertyChanging();
					this._Contact_Number_Home = value;
					this.SendPropertyChanged("Contact_Number_Home");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact_Number_Work", DbType="NVarChar(20)")]
		public string Contact_Number_Work
		{
			get
			{
				return this._Contact_Number_Work;
			}
			set
			{
				if ((this._Contact_Number_Work != value))
				{
					this.SendPropertyChanging();
					this._Contact_Number_Work = value;
					this.SendPropertyChanged("Contact_Number_Work");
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

		/// <summary>
		/// Assign replaces the set's contents rather than the collection object, so the callbacks
		/// wired in the constructor stay attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_Survey", Storage="_Surveys", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID")]
		public EntitySet<Survey> Surveys
		{
			get
			{
				return this._Surveys;
			}
			set
			{
				this._Surveys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Surveyor_RegistrationNumber", Storage="_RegistrationNumbers", ThisKey="Surveyor_ID", OtherKey="Surveyor_ID")]
		public EntitySet<RegistrationNumber> RegistrationNumbers
		{
			get
			{
				return this._RegistrationNumbers;
			}
			set
			{
				this._RegistrationNumbers.Assign(value);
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

		private void attach_Surveys(Survey entity)
		{
			// Raises changing on the surveyor because its collection is about to change, then sets
			// Survey.Surveyor, whose setter moves the survey out of any earlier Surveyor's Surveys
			// and copies this Surveyor_ID into it.
			this.SendPropertyChanging();
			entity.Surveyor = this;
		}
		
		private void detach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference through the Survey setter also resets the survey's
			// Surveyor_ID to null.
			entity.Surveyor = null;
		}

		private void attach_RegistrationNumbers(RegistrationNumber entity)
		{
			this.SendPropertyChanging();
			// Mirrors attach_Surveys for RegistrationNumber by pointing its Surveyor reference at
			// this surveyor.
			entity.Surveyor = this;
		}
		
		private void detach_RegistrationNumbers(RegistrationNumber entity)
		{
			this.SendPropertyChanging();
			entity.Surveyor = null;
		}
	}
}
#pragma warning restore 1591
