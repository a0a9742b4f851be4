/*
 * Maps the dbo.CategoryType lookup table, which holds a generated key, a short code and a
 * description. It also exposes three one-to-many sets, boats, certificates of competence and
 * registration numbers, each joined on Category_Type_ID. Each set is built in the constructor with
 * an attach and a detach callback. Adding an item points its CategoryType at this object, removing
 * it clears that reference, and both mark this object as changing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace GARSANOR
{
	[Table(Name="dbo.CategoryType")]
	public class CategoryType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Category_Type_ID;
		
		private string _Code;
		
		private string _Description;
		
		private EntitySet<Boat> _Boats;
		
		private EntitySet<CertificateOfCompetence> _CertificateOfCompetences;
		
		private EntitySet<RegistrationNumber> _RegistrationNumbers;
		
		public CategoryType()
		{
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
			this._CertificateOfCompetences = new EntitySet<CertificateOfCompetence>(new Action<CertificateOfCompetence>(this.attach_CertificateOfCompetences), new Action<CertificateOfCompetence>(this.detach_CertificateOfCompetences));
			this._RegistrationNumbers = new EntitySet<RegistrationNumber>(new Action<RegistrationNumber>(this.attach_RegistrationNumbers), new Action<RegistrationNumber>(this.detach_RegistrationNumbers));
		}
		
		/// <summary>
		/// The database assigns the identity on insert and AutoSync.OnInsert copies it back, so a
		/// new, unsaved instance reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Category_Type_ID
		{
			get
			{
				return this._Category_Type_ID;
			}
			set
			{
				if ((this._Category_Type_ID != value))
				{
					this.SendPropertyChanging();
					this._Category_Type_ID = value;
					this.SendPropertyChanged("Category_Type_ID");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most two characters; string != compares contents, so setting the
		/// same text again raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(2)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_Boat", Storage="_Boats", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than swapping the
				// set object, so the attach and detach callbacks stay in force.
				this._Boats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_CertificateOfCompetence", Storage="_CertificateOfCompetences", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID")]
		public EntitySet<CertificateOfCompetence> CertificateOfCompetences
		{
			get
			{
				return this._CertificateOfCompetences;
			}
			set
			{
				this._CertificateOfCompetences.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_RegistrationNumber", Storage="_RegistrationNumbers", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID")]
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
		
		private void attach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.CategoryType = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.CategoryType = null;
		}
		
		private void attach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			// When the add came from the certificate's own CategoryType setter, that setter has
			// already stored this category, so the re-entered setter finds the same value and does
			// nothing.
			this.SendPropertyChanging();
			entity.CategoryType = this;
		}
		
		private void detach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			// When the removal came from the certificate's setter, its reference is already null,
			// so this assignment re-enters that setter as a no-op.
			this.SendPropertyChanging();
			entity.CategoryType = null;
		}
		
		private void attach_RegistrationNumbers(RegistrationNumber entity)
		{
			this.SendPropertyChanging();
			entity.CategoryType = this;
		}
		
		private void detach_RegistrationNumbers(RegistrationNumber entity)
		{
			this.SendPropertyChanging();
			entity.CategoryType = null;
		}
	}
}
