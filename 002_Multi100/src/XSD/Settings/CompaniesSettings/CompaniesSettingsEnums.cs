namespace Multi_100.XSD.Settings.CompaniesSettings {

	/// <summary>
	/// VAT declaration rhythm of a company. Its names are parsed into
	/// DeclarationsSettings.DeclarationType, so each one exists there too.
	/// </summary>
	[System.SerializableAttribute()]
	public enum VATDeclarationType {

		/// <remarks/>
		Monthly,

		/// <remarks/>
		Quarterly,

		/// <remarks/>
		Annual,

		/// <remarks/>
		AnnualSimplified,
	}

	/// <summary>
	/// Delivery declaration rhythm of a company.
	/// </summary>
	[System.SerializableAttribute()]
	public enum DeliveryDeclarationType {

		/// <remarks/>
		Monthly,

		/// <remarks/>
		Quarterly,

		/// <remarks/>
		ShortenedQuarterly,

		/// <remarks/>
		Annual,
	}

	/// <summary>
	/// Provision declaration rhythm of a company.
	/// </summary>
	[System.SerializableAttribute()]
	public enum ProvisionDeclarationType {

		/// <remarks/>
		Monthly,

		/// <remarks/>
		Quarterly,
	}

	/// <summary>
	/// Immobilization declaration rhythm of a company: always yearly.
	/// </summary>
	[System.SerializableAttribute()]
	public enum ImmobilizationDeclarationType {

		/// <remarks/>
		Annual,
	}

	/// <summary>
	/// Balance type of a company. Compared by name with the BalanceType of the balance settings,
	/// so the names match those of BalanceSettings.BalanceType.
	/// </summary>
	[System.SerializableAttribute()]
	public enum BalanceType {

		/// <remarks/>
		Full,

		/// <remarks/>
		Short,

		/// <remarks/>
		SPF,
	}

	/// <summary>
	/// Statement type of a company. Compared by name with the StatementType of the statement
	/// settings, so the names match those of StatementSettings.StatementType.
	/// </summary>
	[System.SerializableAttribute()]
	public enum StatementType {

		/// <remarks/>
		Full,

		/// <remarks/>
		Short,

		/// <remarks/>
		SPF,
	}

	/// <summary>
	/// Language of a company's balance and statement.
	/// </summary>
	[System.SerializableAttribute()]
	public enum LanguageType {

		/// <remarks/>
		FR,

		/// <remarks/>
		EN,

		/// <remarks/>
		DE,
	}
}
