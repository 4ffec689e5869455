/*
 * Holds the identity of one declaration (model, category, type, period and year), fixed at
 * construction, plus a settable period setting and detail object. Equality and hashing use only
 * the five constructor values, so two instances that differ only in VATSettingsPeriod or
 * VATSettingsDetail count as equal, for example as dictionary keys or set members.
 */
using System;
using Multi_100.XSD.Settings.Declarations;
using DeclarationsSettings = Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.Classes.VAT;

namespace Multi_100.Classes.eTVA
{
	public class ETVASettings : IEquatable<ETVASettings>
	{
		private string _model;
		private DeclarationsSettings.DeclarationCategory _category;
		private DeclarationsSettings.DeclarationType _type;
		private int _period;
		private int _year;
		private DeclarationsSettings.Period _vatSettingsPeriod;
		/// <summary>
		/// Not set by the constructor; it stays null until a caller assigns it through the
		/// property.
		/// </summary>
		private VATSettingsDetail _vatSettingsDetail;

		public ETVASettings(string model, DeclarationsSettings.DeclarationCategory category, DeclarationsSettings.DeclarationType type, int period, int year)
		{
			_model = model;
			_category = category;
			_type = type;
			_period = period;
			_year = year;
		}

		public string Model
		{
			get
			{
				return _model;
			}
		}

		public DeclarationsSettings.DeclarationCategory DeclarationCategory
		{
			get
			{
				return _category;
			}
		}

		public DeclarationsSettings.DeclarationType DeclarationType
		{
			get
			{
				return _type;
			}
		}

		public int Period
		{
			get
			{
				return _period;
			}
		}

		public int Year
		{
			get
			{
				return _year;
			}
		}

		public DeclarationsSettings.Period VATSettingsPeriod
		{
			get
			{
				return _vatSettingsPeriod;
			}
			set
			{
				_vatSettingsPeriod = value;
			}
		}

		public VATSettingsDetail VATSettingsDetail
		{
			get
			{
				return _vatSettingsDetail;
			}
			set
			{
				_vatSettingsDetail = value;
			}
		}

		/// <summary>
		/// Returns the base Object text, which is the full type name, not any of the stored values.
		/// </summary>
		public override string ToString()
		{
			return base.ToString();
		}

		#region IEquatable

		public override bool Equals(object obj)
		{
			// Requires the exact runtime type, so a derived-type instance never equals an instance
			// of this class, then delegates to the typed overload.
			return obj != null && this.GetType() == obj.GetType() && Equals((ETVASettings)obj);
		}

		public override int GetHashCode()
		{
			// Combines the same five values that Equals compares, so equal instances always get
			// equal hash codes.
			return Model.GetHashCode() ^ DeclarationCategory.GetHashCode() ^ DeclarationType.GetHashCode() ^ Period.GetHashCode() ^ Year.GetHashCode();
		}

		public bool Equals(ETVASettings other)
		{
			return Model == other.Model && DeclarationCategory == other.DeclarationCategory && DeclarationType == other.DeclarationType && Period == other.Period && Year == other.Year;
		}

		#endregion
	}
}
