/*
 * Wraps values of the declaration, balance and statement enumerations in EnumString objects whose
 * Title is a localized label taken from Resources. Each constructor stores the enum value, which
 * Type returns unchanged, and picks the label with a switch. A value that has no matching case
 * gets no Title assignment, so Title stays as EnumString leaves it.
 */
using System;
using Multi_100.Classes;
using Multi_100.Properties;

namespace Multi_100.XSD.Settings.CompaniesSettings
{
	public class VATDeclarationTypeString : EnumString
	{
		private VATDeclarationType _type;

		public VATDeclarationTypeString(VATDeclarationType type)
		{
			_type = type;
			// Monthly, Quarterly, Annual and AnnualSimplified each map to their own resource; any
			// other value skips the assignment.
			switch (_type)
			{
				case VATDeclarationType.Monthly:
					Title = Resources.VATDeclarationTypeMonthlyString;
					break;
				case VATDeclarationType.Quarterly:
					Title = Resources.VATDeclarationTypeQuarterlyString;
					break;
				case VATDeclarationType.Annual:
					Title = Resources.VATDeclarationTypeAnnualString;
					break;
				case VATDeclarationType.AnnualSimplified:
					Title = Resources.VATDeclarationTypeAnnualSimplifiedString;
					break;
			}
		}

		/// <summary>
		/// Returns the constructor argument, so the enum value stays available next to its display
		/// label.
		/// </summary>
		public VATDeclarationType Type
		{
			get
			{
				return _type;
			}
		}
	}

	public class DeliveryDeclarationTypeString : EnumString
	{
		private DeliveryDeclarationType _type;

		public DeliveryDeclarationTypeString(DeliveryDeclarationType type)
		{
			_type = type;
			// ShortenedQuarterly has a label separate from Quarterly, giving four distinct
			// delivery labels.
			switch (_type)
			{
				case DeliveryDeclarationType.Monthly:
					Title = Resources.DeliveryDeclarationTypeMonthlyString;
					break;
				case DeliveryDeclarationType.Quarterly:
					Title = Resources.DeliveryDeclarationTypeQuarterlyString;
					break;
				case DeliveryDeclarationType.ShortenedQuarterly:
					Title = Resources.DeliveryDeclarationTypeShortenedQuarterlyString;
					break;
				case DeliveryDeclarationType.Annual:
					Title = Resources.DeliveryDeclarationTypeAnnualString;
					break;
			}
		}

		public DeliveryDeclarationType Type
		{
			get
			{
				return _type;
			}
		}
	}

	public class ProvisionDeclarationTypeString : EnumString
	{
		private ProvisionDeclarationType _type;

		public ProvisionDeclarationTypeString(ProvisionDeclarationType type)
		{
			_type = type;
			// Only Monthly and Quarterly are labelled here; any other provision value keeps the
			// default Title.
			switch (_type)
			{
				case ProvisionDeclarationType.Monthly:
					Title = Resources.ProvisionDeclarationTypeMonthlyString;
					break;
				case ProvisionDeclarationType.Quarterly:
					Title = Resources.ProvisionDeclarationTypeQuarterlyString;
					break;
			}
		}

		public ProvisionDeclarationType Type
		{
			get
			{
				return _type;
			}
		}
	}

	public class ImmobilizationTypeString : EnumString
	{
		private ImmobilizationDeclarationType _type;

		public ImmobilizationTypeString(ImmobilizationDeclarationType type)
		{
			_type = type;
			// Every immobilization type gets the same annual label, whatever value is passed,
			// while Type still returns that value.
			Title = Resources.ImmobilizationDeclarationTypeAnnualString;
		}

		public ImmobilizationDeclarationType Type
		{
			get
			{
				return _type;
			}
		}
	}

	public class BalanceTypeString : EnumString
	{
		private BalanceType _type;

		public BalanceTypeString(BalanceType type)
		{
			_type = type;
			// Full, Short and SPF map one-to-one to balance resources; the statement class below
			// uses the same three cases with its own resources.
			switch (_type)
			{
				case BalanceType.Full:
					Title = Resources.BalanceTypeFullString;
					break;
				case BalanceType.Short:
					Title = Resources.BalanceTypeShortString;
					break;
				case BalanceType.SPF:
					Title = Resources.BalanceTypeSPFString;
					break;
			}
		}

		public BalanceType Type
		{
			get
			{
				return _type;
			}
		}
	}

	public class StatementTypeString : EnumString
	{
		private StatementType _type;

		public StatementTypeString(StatementType type)
		{
			_type = type;
			// Same three cases as the balance switch, but with the statement resource strings.
			switch (_type)
			{
				case StatementType.Full:
					Title = Resources.StatementTypeFullString;
					break;
				case StatementType.Short:
					Title = Resources.StatementTypeShortString;
					break;
				case StatementType.SPF:
					Title = Resources.StatementTypeSPFString;
					break;
			}
		}

		public StatementType Type
		{
			get
			{
				return _type;
			}
		}
	}
}
