/*
 * Maps the dbo.RegistrationType lookup table for LINQ to SQL: an identity key, a description and
 * the Surveys that refer to it. Its Surveys collection keeps both sides of the relation in step by
 * pushing each added or removed Survey through Survey.RegistrationType, and its setters raise
 * change notifications only when the value really differs.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RegistrationType")]
	public class RegistrationType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Registration_Type_ID;

		private string _Description;

		private EntitySet<Survey> _Surveys;

		public RegistrationType()
		{
			// The collection is wired to attach_Surveys and detach_Surveys in the constructor, so
			// every Add or Remove on Surveys sets or clears the Survey's RegistrationType and with
			// it the Survey's Registration_Type_ID.
			this._Surveys = new EntitySet<Survey>(new Action<Survey>(this.attach_Surveys), new Action<Survey>(this.detach_Surveys));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Registration_Type_ID
		{
			get
			{
				return this._Registration_Type_ID;
			}
			set
			{
				if ((this._Registration_Type_ID != value))
				{
					this.SendPropertyChanging();
					this._Registration_Type_ID = value;
					this.SendPropertyChanged("Registration_Type_ID");
				}
			}
		}

		/// <summary>
		/// NVarChar(50) only describes the column; the setter itself does not check the length.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegistrationType_Survey", Storage="_Surveys", ThisKey="Registration_Type_ID", OtherKey="Registration_Type_ID")]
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
			// Raises changing on this type because its collection is about to change.
			this.SendPropertyChanging();
			// Runs the Survey.RegistrationType setter, which detaches the survey from any previous
			// type and copies this row's Registration_Type_ID into it.
			entity.RegistrationType = this;
		}
		
		private void detach_Surveys(Survey entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference through the Survey setter also resets that survey's
			// Registration_Type_ID to null.
			entity.RegistrationType = null;
		}
	}
}
#pragma warning restore 1591
