using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Brabenia.Domain.Common
{

	#region Definitions
	public partial class Definitions
	{


		#region "TypeKey"

		/// <summary>
		/// Clau. "TypeKey"
		/// </summary>
		/// 

		[Serializable]
		public enum TypeKey
		{

			/// <summary>
			/// None.
			/// </summary>
			[XmlEnum]
			None = 0,

			/// <summary>
			/// Llista sincrònica o asincrona.
			/// </summary>
			[XmlEnum]
			ACCOUNT_COLLECTION_FOLDER = 1,

			/// <summary>
			/// CONCILIATORS.
			/// </summary>
			[XmlEnum]
			ACCOUNT_CONCILIATOR_ROLE = 2,

			/// <summary>
			/// Advertising campaign. Components container item.
			/// </summary>
			[XmlEnum]
			AD_CAMPAIGN_COMPONENT = 3,

			/// <summary>
			/// Advertising campaigns.
			/// </summary>
			[XmlEnum]
			AD_CAMPAIGN_FOLDER = 4,

			/// <summary>
			/// Advertising channel: Tv, radio, etc.
			/// </summary>
			[XmlEnum]
			AD_CHANNEL_ENTITY = 5,

			/// <summary>
			/// Advertising event: meeting, memo, plan, letter, etc.
			/// </summary>
			[XmlEnum]
			AD_EVENT = 6,

			/// <summary>
			/// A.d. PO's folder.
			/// </summary>
			[XmlEnum]
			AD_PO_FOLDER = 7,

			/// <summary>
			/// Direcció habitual del client.
			/// </summary>
			[XmlEnum]
			ADDRESS_PERMANENT = 8,

			/// <summary>
			/// Direcció de correspondència del client.
			/// </summary>
			[XmlEnum]
			ADDRESS_PROFESSIONAL = 9,

			/// <summary>
			/// Direcció professional addicional del client.
			/// </summary>
			[XmlEnum]
			ADDRESS2 = 10,

			/// <summary>
			/// Advance
			/// </summary>
			[XmlEnum]
			ADVANCE = 11,

			/// <summary>
			/// Advertising calendar.
			/// </summary>
			[XmlEnum]
			ADVERTISING_CALENDAR = 12,

			/// <summary>
			/// After Sales Manager's Role.
			/// </summary>
			[XmlEnum]
			AFTERSALESMGR_ROLE = 13,

			/// <summary>
			/// Nombre de l'agent
			/// </summary>
			[XmlEnum]
			AGENT = 14,

			/// <summary>
			/// Goals' folder per Agent.
			/// </summary>
			[XmlEnum]
			AGENT_GOALS_FOLDER = 15,

			/// <summary>
			/// Amendment with the new address.
			/// </summary>
			[XmlEnum]
			AMENDMENT_ADDRESS_CHANGE = 16,

			/// <summary>
			/// Amendment for the broker registration.
			/// </summary>
			[XmlEnum]
			AMENDMENT_BROKER_REGISTRATION = 17,

			/// <summary>
			/// Amendment to the sales contract.
			/// </summary>
			[XmlEnum]
			AMENDMENT_CONTRACT = 18,

			/// <summary>
			/// Amendment to change the contracts names.
			/// </summary>
			[XmlEnum]
			AMENDMENT_CONTRACT_NAME_CHANGE = 19,

			/// <summary>
			/// Applicable commission.
			/// </summary>
			[XmlEnum]
			APPLICABLE_COMMISSION = 20,

			/// <summary>
			/// Container for applicable Commissions.
			/// </summary>
			[XmlEnum]
			APPLICABLE_COMMISSIONS_FOLDER = 21,

			/// <summary>
			/// Appraiser
			/// </summary>
			[XmlEnum]
			APPRAISER = 22,

			/// <summary>
			/// Àrea del problema
			/// </summary>
			[XmlEnum]
			AREA = 23,

			/// <summary>
			/// Container per accedir als documents d'un perfil,
			/// usuari o entitat sobre el que s'està cedint
			/// </summary>
			[XmlEnum]
			ASSIGNEE_FOLDER = 24,

			/// <summary>
			/// Assignació
			/// </summary>
			[XmlEnum]
			ASSIGNMENT = 25,

			/// <summary>
			/// Container d assignacions
			/// </summary>
			[XmlEnum]
			ASSIGNMENTS_FOLDER = 26,

			/// <summary>
			/// Container per accedir ales planificacions ....
			/// </summary>
			[XmlEnum]
			ASSIGNOR_FOLDER = 27,

			/// <summary>
			/// Banc
			/// </summary>
			[XmlEnum]
			BANK = 28,

			/// <summary>
			/// Bank Account.
			/// </summary>
			[XmlEnum]
			BANK_ACCOUNT = 29,

			/// <summary>
			/// Bank Accounts Folder.
			/// </summary>
			[XmlEnum]
			BANK_ACCOUNT_FOLDER = 30,

			/// <summary>
			/// Bank Collects.
			/// </summary>
			[XmlEnum]
			BANK_COLLECT = 31,

			/// <summary>
			/// Bank Collection Folder.
			/// </summary>
			[XmlEnum]
			BANK_COLLECTION_FOLDER = 32,

			/// <summary>
			/// Contenidor de Informes de Banca i Collective Account.
			/// </summary>
			[XmlEnum]
			BANK_INFORMATION_FOLDER = 33,

			/// <summary>
			/// Referència a compte bancari.
			/// </summary>
			[XmlEnum]
			BANKACCOUNT_REFERENCE = 34,

			/// <summary>
			/// Factura.
			/// </summary>
			[XmlEnum]
			BILL = 35,

			/// <summary>
			/// Corredor
			/// </summary>
			[XmlEnum]
			BROKER_ENTITY = 36,

			/// <summary>
			/// Budget item
			/// </summary>
			[XmlEnum]
			BUDGET_ITEM = 37,

			/// <summary>
			/// Cancellation.
			/// </summary>
			[XmlEnum]
			CANCELLATION = 38,

			/// <summary>
			/// Cancellation Report.
			/// </summary>
			[XmlEnum]
			CANCELLATION_REPORT = 39,

			/// <summary>
			/// Cancellations.
			/// </summary>
			[XmlEnum]
			CANCELLATIONS_FOLDER = 40,

			/// <summary>
			/// Líneas de revisión del usuario.
			/// </summary>
			[XmlEnum]
			CHECKLIST = 41,

			/// <summary>
			/// Closing order checklist.
			/// </summary>
			[XmlEnum]
			CHECKLIST_CLOSING_ORDER = 42,

			/// <summary>
			/// Checklist item.
			/// </summary>
			[XmlEnum]
			CHECKLIST_ITEM = 43,

			/// <summary>
			/// Clàusula del contracte
			/// </summary>
			[XmlEnum]
			CLAUSE = 44,

			/// <summary>
			/// Folder de cláusula
			/// </summary>
			[XmlEnum]
			CLAUSE_COLLECTION = 45,

			/// <summary>
			/// Client Portal ADmin.
			/// </summary>
			[XmlEnum]
			CLIENTPORTAL_ADMIN = 46,

			/// <summary>
			/// Bonus.
			/// </summary>
			[XmlEnum]
			CLOSING_AGENT_BONUS = 47,

			/// <summary>
			/// Closing Order.
			/// </summary>
			[XmlEnum]
			CLOSING_ORDER = 48,

			/// <summary>
			/// Closing statement.
			/// </summary>
			[XmlEnum]
			CLOSING_STATEMENT = 49,

			/// <summary>
			/// Folder of templates to perform closing preview.
			/// </summary>
			[XmlEnum]
			CLOSING_TEMPLATES = 50,

			/// <summary>
			/// Favorites Collection Agents.
			/// </summary>
			[XmlEnum]
			COLLECTION_AGENTS = 51,

			/// <summary>
			/// Rol de Cobradoras
			/// </summary>
			[XmlEnum]
			COLLECTION_ROLE = 52,

			/// <summary>
			/// Comment.
			/// </summary>
			[XmlEnum]
			COMMENT = 53,

			/// <summary>
			/// Container de comentaris
			/// </summary>
			[XmlEnum]
			COMMENTS_FOLDER = 54,

			/// <summary>
			/// Commission for an order.
			/// </summary>
			[XmlEnum]
			COMMISSION = 55,

			/// <summary>
			/// Commission Bank Accounts.
			/// </summary>
			[XmlEnum]
			COMMISSION_BANK_ACCOUNTS = 56,

			/// <summary>
			/// Commission Bonus.
			/// </summary>
			[XmlEnum]
			COMMISSION_BONUSES = 57,

			/// <summary>
			/// Manager's role.
			/// </summary>
			[XmlEnum]
			COMMISSION_MANAGER_ROLE = 58,

			/// <summary>
			/// Commission Payment.
			/// </summary>
			[XmlEnum]
			COMMISSION_PAYMENT = 59,

			/// <summary>
			/// Commission Payment Agent.
			/// </summary>
			[XmlEnum]
			COMMISSION_PAYMENT_AGENT = 60,

			/// <summary>
			/// Rol de Comissions
			/// </summary>
			[XmlEnum]
			COMMISSION_ROLE = 61,

			/// <summary>
			/// Structura de comissions.
			/// </summary>
			[XmlEnum]
			COMMISSION_STRUCTURE = 62,

			/// <summary>
			/// Comision Transaction
			/// </summary>
			[XmlEnum]
			COMMISSION_TRANS = 63,

			/// <summary>
			/// Commissionee's account.
			/// </summary>
			[XmlEnum]
			COMMISSIONEE_ACCOUNT = 64,

			/// <summary>
			/// Container for commission Payments.
			/// </summary>
			[XmlEnum]
			COMMISSIONEE_PAYMENT_FOLDER = 65,

			/// <summary>
			/// Container for commission agents content.
			/// </summary>
			[XmlEnum]
			COMMISSIONEES_FOLDER = 66,

			/// <summary>
			/// Comissions cancellades.
			/// </summary>
			[XmlEnum]
			COMMISSIONS_CANCELLED = 67,

			/// <summary>
			/// Comissions acceptades.
			/// </summary>
			[XmlEnum]
			COMMISSIONS_COMMITTED = 68,

			/// <summary>
			/// Comissions
			/// </summary>
			[XmlEnum]
			COMMISSIONS_DB = 69,

			/// <summary>
			/// Comissions Generades.
			/// </summary>
			[XmlEnum]
			COMMISSIONS_DUE = 70,

			/// <summary>
			/// Comissions meritades.
			/// </summary>
			[XmlEnum]
			COMMISSIONS_EARNED = 71,

			/// <summary>
			/// Comissions pagades.
			/// </summary>
			[XmlEnum]
			COMMISSIONS_PAID = 72,

			/// <summary>
			/// Complaint Event container.
			/// </summary>
			[XmlEnum]
			COMPLAINT_EVENT = 73,

			/// <summary>
			/// Complaints' folder.
			/// </summary>
			[XmlEnum]
			COMPLAINTS_FOLDER = 74,

			/// <summary>
			/// Home owner's association for a Project.
			/// </summary>
			[XmlEnum]
			CONDO_ASSOCIATION_ENTITY = 75,

			/// <summary>
			/// Avis de confidencialitat
			/// </summary>
			[XmlEnum]
			CONFIDENTIALITY_NOTICE = 76,

			/// <summary>
			/// Contact Event.
			/// </summary>
			[XmlEnum]
			CONTACT_EVENT = 77,

			/// <summary>
			/// Container of Contact Events.
			/// </summary>
			[XmlEnum]
			CONTACT_EVENTS_GOAL = 78,

			/// <summary>
			/// Contracte
			/// </summary>
			[XmlEnum]
			CONTRACT = 79,

			/// <summary>
			/// Advisor folder.
			/// </summary>
			[XmlEnum]
			CONTRACT_ADVISOR_FOLDER = 80,

			/// <summary>
			/// Agent commission over the contract.
			/// </summary>
			[XmlEnum]
			CONTRACT_AGENT_COMMISSION = 81,

			/// <summary>
			/// Contract Report.
			/// </summary>
			[XmlEnum]
			CONTRACT_REPORT = 82,

			/// <summary>
			/// Sales event container.
			/// </summary>
			[XmlEnum]
			CONTRACT_SALES_EVENT = 83,

			/// <summary>
			/// CONTRACTTEMPLATE.
			/// </summary>
			[XmlEnum]
			CONTRACT_TEMPLATE = 84,

			/// <summary>
			/// Contract Administrator's role.
			/// </summary>
			[XmlEnum]
			CONTRACTADMIN_ROLE = 85,

			/// <summary>
			/// Folder de repositorio de contratos.
			/// </summary>
			[XmlEnum]
			CONTRACTUAL_DOCUMENTATION_FOLDER = 86,

			/// <summary>
			/// Credit Event.
			/// </summary>
			[XmlEnum]
			CREDIT_EVENT = 87,

			/// <summary>
			/// Credit Events' Folder.
			/// </summary>
			[XmlEnum]
			CREDIT_EVENTS_FOLDER = 88,

			/// <summary>
			/// Loan Program.
			/// </summary>
			[XmlEnum]
			CREDIT_PROGRAM = 89,

			/// <summary>
			/// Loan Programs container.
			/// </summary>
			[XmlEnum]
			CREDIT_PROGRAMS = 90,

			/// <summary>
			/// Monedes.
			/// </summary>
			[XmlEnum]
			CURRENCIES = 91,

			/// <summary>
			/// Divisas
			/// </summary>
			[XmlEnum]
			CURRENCY = 92,

			/// <summary>
			/// Font de la referència: Pàgina web, fira, broker.
			/// </summary>
			[XmlEnum]
			CUST_REFERAL_SOURCE = 93,

			/// <summary>
			/// Container for Reports.
			/// </summary>
			[XmlEnum]
			CUSTOM_TEMPLATE_FOLDER = 94,

			/// <summary>
			/// Client
			/// </summary>
			[XmlEnum]
			CUSTOMER = 95,

			/// <summary>
			/// Customer's check account.
			/// </summary>
			[XmlEnum]
			CUSTOMER_ACCOUNT = 96,

			/// <summary>
			/// Database de Clients.
			/// </summary>
			[XmlEnum]
			CUSTOMER_DATABASE = 97,

			/// <summary>
			/// Container de clients
			/// </summary>
			[XmlEnum]
			CUSTOMER_FOLDER = 98,

			/// <summary>
			/// Usuari del Client Portal.
			/// </summary>
			[XmlEnum]
			CUSTOMER_PORTAL_USER = 99,

			/// <summary>
			/// Customer continents, Country,Zip Code, State, District, Area
			/// </summary>
			[XmlEnum]
			CUSTOMER_RANKING = 100,

			/// <summary>
			/// Customer Sales Event Container.
			/// </summary>
			[XmlEnum]
			CUSTOMER_SALES_EVENT = 101,

			/// <summary>
			/// Content of Customer Sales Events.
			/// </summary>
			[XmlEnum]
			CUSTOMER_SALES_EVENT_FOLDER = 102,

			/// <summary>
			/// Sol∙licitud de canvi de dades per part del client
			/// </summary>
			[XmlEnum]
			CUSTOMER_UPDATE = 103,

			/// <summary>
			/// Contenidor de la sol∙licitud de canvi de dades per part del client
			/// </summary>
			[XmlEnum]
			CUSTOMER_UPDATE_FOLDER = 104,

			/// <summary>
			/// Accounts where the Bank has invested.
			/// </summary>
			[XmlEnum]
			DEBT_FINANCING_INVESTOR_ACCOUNT = 105,

			/// <summary>
			/// Bank that is financing developments.
			/// </summary>
			[XmlEnum]
			DEBT_INVESTOR = 106,

			/// <summary>
			/// Array that contains all the deleted deposits
			/// </summary>
			[XmlEnum]
			DELETED_DEPOSITS = 107,

			/// <summary>
			/// Delivery checklist
			/// </summary>
			[XmlEnum]
			DELIVERY_CHECKLIST = 108,

			/// <summary>
			/// Deposit
			/// </summary>
			[XmlEnum]
			DEPOSIT = 109,

			/// <summary>
			/// Deposit Sales Event Container.
			/// </summary>
			[XmlEnum]
			DEPOSIT_SALES_EVENT = 110,

			/// <summary>
			/// Deposit schedule.
			/// </summary>
			[XmlEnum]
			DEPOSIT_SCHEDULE = 111,

			/// <summary>
			/// Deposit Scheduled.
			/// </summary>
			[XmlEnum]
			DEPOSIT_SCHEDULED = 112,

			/// <summary>
			/// Comissió del promotor
			/// </summary>
			[XmlEnum]
			DEVELOPER_COMMISSION = 113,

			/// <summary>
			/// DEVCOMMTEMPLATE.
			/// </summary>
			[XmlEnum]
			DEVELOPER_ROLE = 114,

			/// <summary>
			/// Desenvolupament immobiliari
			/// </summary>
			[XmlEnum]
			DEVELOPMENT = 115,

			/// <summary>
			/// Container for companies affiliated with developments.
			/// </summary>
			[XmlEnum]
			DEVELOPMENT_AFFILIATES_FOLDER = 116,

			/// <summary>
			/// Constructora o promotora
			/// </summary>
			[XmlEnum]
			DEVELOPMENT_COMPANY = 117,

			/// <summary>
			/// Document
			/// </summary>
			[XmlEnum]
			DOCUMENT = 118,

			/// <summary>
			/// Root of the DocShare structure.
			/// </summary>
			[XmlEnum]
			DOCUMENTS_DATABASE = 119,

			/// <summary>
			/// Container of document pointers.
			/// </summary>
			[XmlEnum]
			DOCUMENTS_FOLDER = 120,

			/// <summary>
			/// Conta ingressos.(bolets)
			/// </summary>
			[XmlEnum]
			DRAWS_ACCOUNT = 121,

			/// <summary>
			/// Correu electrònic
			/// </summary>
			[XmlEnum]
			EMAIL = 122,

			/// <summary>
			/// Container for Employees.
			/// </summary>
			[XmlEnum]
			EMPLOYEE_DATABASE = 123,

			/// <summary>
			/// Contracte laboral
			/// </summary>
			[XmlEnum]
			EMPLOYMENT = 124,

			/// <summary>
			/// Repositori d'entitats.
			/// </summary>
			[XmlEnum]
			ENTITIES_DATABASE = 125,

			/// <summary>
			/// Compte com a entitat.
			/// </summary>
			[XmlEnum]
			ENTITY_ACCOUNT = 126,

			/// <summary>
			/// Distribución de ventas entre los inversores
			/// </summary>
			[XmlEnum]
			EQUITY_DISTRIBUTION = 127,

			/// <summary>
			/// Promotor
			/// </summary>
			[XmlEnum]
			EQUITY_INVESTOR = 128,

			/// <summary>
			/// Accounts where the Equity Investor is involved.
			/// </summary>
			[XmlEnum]
			EQUITY_INVESTOR_ACCOUNT = 129,

			/// <summary>
			/// Equity Transaction.
			/// </summary>
			[XmlEnum]
			EQUITY_TRANSACTION = 130,

			/// <summary>
			/// The pending payments to this inversor.
			/// </summary>
			[XmlEnum]
			EQUITY_TRANSACTIONS_DUE = 131,

			/// <summary>
			/// Error info. For flag purposes.
			/// </summary>
			[XmlEnum]
			ERROR_INFO = 132,

			/// <summary>
			/// Databse of Errors.
			/// </summary>
			[XmlEnum]
			ERRORS_DB = 133,

			/// <summary>
			/// Container for events.
			/// </summary>
			[XmlEnum]
			EVENTS_DATABASE = 134,

			/// <summary>
			/// Llista d'esdeveniments, tasques, meetings, etc..
			/// </summary>
			[XmlEnum]
			EVENTS_DB = 135,

			/// <summary>
			/// No utilitzat.
			/// </summary>
			[XmlEnum]
			EXTERNAL_PORTAL = 136,

			/// <summary>
			/// Favorite Item.
			/// </summary>
			[XmlEnum]
			FAVORITE_ITEM = 137,

			/// <summary>
			/// Favorites.
			/// </summary>
			[XmlEnum]
			FAVORITES = 138,

			/// <summary>
			/// Feature.
			/// </summary>
			[XmlEnum]
			FEATURE = 139,

			/// <summary>
			/// Contenidor d'avís.
			/// </summary>
			[XmlEnum]
			FEATURE_CONTAINER = 140,

			/// <summary>
			/// Feature's folder.
			/// </summary>
			[XmlEnum]
			FEATURE_FOLDER = 141,

			/// <summary>
			/// Fee Account.
			/// </summary>
			[XmlEnum]
			FEE_ACCOUNT = 142,

			/// <summary>
			/// Fee's schedule.
			/// </summary>
			[XmlEnum]
			FEE_SCHEDULE = 143,

			/// <summary>
			/// Característica econòmica del desenvolupament.
			/// </summary>
			[XmlEnum]
			FINANCIAL_FEATURE = 144,

			/// <summary>
			/// Container de contenidors genèrics.
			/// </summary>
			[XmlEnum]
			FOLDER_GENERIC = 145,

			/// <summary>
			/// Seguiment o community de Contacte.
			/// </summary>
			[XmlEnum]
			FOLLOWUP_CONTACT_EVENT = 146,

			/// <summary>
			/// Goals' folder.
			/// </summary>
			[XmlEnum]
			GOALS_FOLDER = 147,

			/// <summary>
			/// Grup
			/// </summary>
			[XmlEnum]
			GROUP = 148,

			/// <summary>
			/// Container for different Groups.
			/// </summary>
			[XmlEnum]
			GROUP_CONTAINER = 149,

			/// <summary>
			/// Help item's image.
			/// </summary>
			[XmlEnum]
			HELP_IMAGE = 150,

			/// <summary>
			/// Help topic.
			/// </summary>
			[XmlEnum]
			HELP_ITEM = 151,

			/// <summary>
			/// Help web page.
			/// </summary>
			[XmlEnum]
			HELP_PAGE = 152,

			/// <summary>
			/// Help portal.
			/// </summary>
			[XmlEnum]
			HELP_PORTAL = 153,

			/// <summary>
			/// Hold object. Used to organize holded units.
			/// </summary>
			[XmlEnum]
			HOLD = 154,

			/// <summary>
			/// Human Resources' Role.
			/// </summary>
			[XmlEnum]
			HUMANRESOURCES_ROLE = 155,

			/// <summary>
			/// Agents' folder for In-house agents.
			/// </summary>
			[XmlEnum]
			IN_HOUSE_AGENT_FOLDER = 156,

			/// <summary>
			/// Inactive customers' database.
			/// </summary>
			[XmlEnum]
			INACTIVE_CUSTOMER_DB = 157,

			/// <summary>
			/// Inactive Developments.
			/// </summary>
			[XmlEnum]
			INACTIVE_DEVELOPMENTS = 158,

			/// <summary>
			/// Inversor
			/// </summary>
			[XmlEnum]
			INVESTOR = 159,

			/// <summary>
			/// Container d'inversors
			/// </summary>
			[XmlEnum]
			INVESTOR_FOLDER = 160,

			/// <summary>
			/// Legal Services
			/// </summary>
			[XmlEnum]
			LAW_FIRM_ENTITY = 161,

			/// <summary>
			/// Contracte de Lloguer
			/// </summary>
			[XmlEnum]
			LEASE_CONTRACT = 162,

			/// <summary>
			/// Proposta de lloguer
			/// </summary>
			[XmlEnum]
			LEASE_PROPOSAL = 163,

			/// <summary>
			/// Representant legal.
			/// </summary>
			[XmlEnum]
			LEGAL_REP = 164,

			/// <summary>
			/// Folder of legal representatives.
			/// </summary>
			[XmlEnum]
			LEGAL_REPS_FOLDER = 165,

			/// <summary>
			/// Lenders' folder.
			/// </summary>
			[XmlEnum]
			LENDERS_FOLDER = 166,

			/// <summary>
			/// Letter Of Intent.
			/// </summary>
			[XmlEnum]
			LETTER_OF_INTENT = 167,

			/// <summary>
			/// Department of help in First Level for Client Portal
			/// </summary>
			[XmlEnum]
			LEVEL_1_SUPPORT = 168,

			/// <summary>
			/// Level agreement.
			/// </summary>
			[XmlEnum]
			LEVEL_AGREEMENT = 169,

			/// <summary>
			/// Conté línies de la factura.
			/// </summary>
			[XmlEnum]
			LINE_ITEM = 170,

			/// <summary>
			/// Item de llista de valors.
			/// </summary>
			[XmlEnum]
			LIST_ITEM = 171,

			/// <summary>
			/// Hipoteca. Prèstec
			/// </summary>
			[XmlEnum]
			LOAN = 172,

			/// <summary>
			/// Loan account.
			/// </summary>
			[XmlEnum]
			LOAN_ACCOUNT = 173,

			/// <summary>
			/// Agencia de cobro del banco.
			/// </summary>
			[XmlEnum]
			LOAN_COLLECTION_AGENT = 174,

			/// <summary>
			/// Reintegre per finançar un Cliente.
			/// </summary>
			[XmlEnum]
			LOAN_REIMBURSE_AGENT = 175,

			/// <summary>
			/// Container d'anticipis.
			/// </summary>
			[XmlEnum]
			LOAN_REIMBURSE_AGENT_FOLDER = 176,

			/// <summary>
			/// Anticipo alo comprador desde el Banco tras firma del comprador.
			/// </summary>
			[XmlEnum]
			LOAN_REIMBURSEMENT = 177,

			/// <summary>
			/// Moviment del préstec.
			/// </summary>
			[XmlEnum]
			LOAN_TRANS = 178,

			/// <summary>
			/// Loan Transaction.
			/// </summary>
			[XmlEnum]
			LOAN_TRANSACTION = 179,

			/// <summary>
			/// Folder of paid Loans.
			/// </summary>
			[XmlEnum]
			LOANS_COLLECTED_FOLDER = 180,

			/// <summary>
			/// Database of Loans.
			/// </summary>
			[XmlEnum]
			LOANS_DB = 181,

			/// <summary>
			/// LOANS_DUE sits between LOANS_DB (181) and LOANS_FOLDER (183) and keeps 182. It has
			/// no summary, but its name is what XmlSerializer writes, so its spelling must stay as
			/// is.
			/// </summary>
			[XmlEnum]
			LOANS_DUE = 182,

			/// <summary>
			/// Folder of Loans.
			/// </summary>
			[XmlEnum]
			LOANS_FOLDER = 183,

			/// <summary>
			/// Folder of paid Loans.
			/// </summary>
			[XmlEnum]
			LOANS_PAID = 184,

			/// <summary>
			/// Llista de valors.
			/// </summary>
			[XmlEnum]
			LOOKUP_LIST = 185,

			/// <summary>
			/// Lookup lists container.
			/// </summary>
			[XmlEnum]
			LOOKUP_LIST_CONTAINER = 186,

			/// <summary>
			/// Goals' folder per Manager.
			/// </summary>
			[XmlEnum]
			MANAGER_GOALS_FOLDER = 187,

			/// <summary>
			/// Marketing List.
			/// </summary>
			[XmlEnum]
			MARKETING_LIST = 188,

			/// <summary>
			/// Container for Marketing Lists.
			/// </summary>
			[XmlEnum]
			MARKETING_LISTS = 189,

			/// <summary>
			/// Marketing Manager's role.
			/// </summary>
			[XmlEnum]
			MARKETING_MANAGER = 190,

			/// <summary>
			/// Trobada, entrevista, visita.
			/// </summary>
			[XmlEnum]
			MEETING = 191,

			/// <summary>
			/// BrabeNiaQA Database Root.
			/// </summary>
			[XmlEnum]
			METISQA_DB = 192,

			/// <summary>
			/// Methis QA's folder.
			/// </summary>
			[XmlEnum]
			METISQA_FOLDER = 193,

			/// <summary>
			/// BrabeniaQA's root folder
			/// </summary>
			[XmlEnum]
			METISQA_ROOT = 194,

			/// <summary>
			/// List of Policy's for a Manager.
			/// </summary>
			[XmlEnum]
			MGR_GOALS_FOLDER = 195,

			/// <summary>
			/// Milestone
			/// </summary>
			[XmlEnum]
			MILESTONE = 196,

			/// <summary>
			/// Model
			/// </summary>
			[XmlEnum]
			MODEL = 197,

			/// <summary>
			/// Model's database.
			/// </summary>
			[XmlEnum]
			MODELS_DATABASE = 198,

			/// <summary>
			/// Goals' folder per Month.
			/// </summary>
			[XmlEnum]
			MONTH_GOALS_FOLDER = 199,

			/// <summary>
			/// Hipoteca Generada en una compra
			/// </summary>
			[XmlEnum]
			MORTGAGE = 200,

			/// <summary>
			/// Alta en el sistema de un anterior entregado por el comprador
			/// </summary>
			[XmlEnum]
			MORTGAGE_ADVISER = 201,

			/// <summary>
			/// Hipoteca.
			/// </summary>
			[XmlEnum]
			MORTGAGE_COMPANY_ENTITY = 202,

			/// <summary>
			/// Hipoteques.Container
			/// </summary>
			[XmlEnum]
			MORTGAGE_MANAGER = 203,

			/// <summary>
			/// Hipotecas Folder
			/// </summary>
			[XmlEnum]
			MORTGAGES_FOLDER = 204,

			/// <summary>
			/// MWSS_Feature
			/// </summary>
			[XmlEnum]
			MWSS_FEATURE = 205,

			/// <summary>
			/// Aprovació d'una A.D. PO.
			/// </summary>
			[XmlEnum]
			NEW_ADPO_1_APPROVE = 206,

			/// <summary>
			/// Aprovar petició.
			/// </summary>
			[XmlEnum]
			NEW_WORKORDER_1_APPROVE = 207,

			/// <summary>
			/// New_WorkOrder_2_Fulfill
			/// </summary>
			[XmlEnum]
			NEW_WORKORDER_2_FULFILL = 208,

			/// <summary>
			/// Arxivar tasca i actualitzar estatus de la petició.
			/// </summary>
			[XmlEnum]
			NEW_WORKORDER_3_FILE = 209,

			/// <summary>
			/// Sistema d'avisos.
			/// </summary>
			[XmlEnum]
			NEWS_FOLDER = 210,

			/// <summary>
			/// Alerta
			/// </summary>
			[XmlEnum]
			NEWS_ITEM = 211,

			/// <summary>
			/// Nomina
			/// </summary>
			[XmlEnum]
			NMX = 212,

			/// <summary>
			/// Sol∙licitud de Nomina
			/// </summary>
			[XmlEnum]
			NMX_REQUEST = 213,

			/// <summary>
			/// Operating account.
			/// </summary>
			[XmlEnum]
			OPERATING_ACCOUNT = 214,

			/// <summary>
			/// Organització
			/// </summary>
			[XmlEnum]
			ORGANIZATION = 215,

			/// <summary>
			/// Organization chart.
			/// </summary>
			[XmlEnum]
			ORGANIZATION_CHART = 216,

			/// <summary>
			/// Database of the organizations.
			/// </summary>
			[XmlEnum]
			ORGANIZATION_DB = 217,

			/// <summary>
			/// Agents' folder for other In-house agent's type
			/// </summary>
			[XmlEnum]
			OTHER_INHOUSE_FOLDER = 218,

			/// <summary>
			/// Agents' folder for Outside agents.
			/// </summary>
			[XmlEnum]
			OUTSIDE_AGENT_FOLDER = 219,

			/// <summary>
			/// Comissió Individual del un agent extern venedor.
			/// </summary>
			[XmlEnum]
			OUTSIDE_SALES_AGENT_COMMISSION = 220,

			/// <summary>
			/// Propietari
			/// </summary>
			[XmlEnum]
			OWNER = 221,

			/// <summary>
			/// Propietari i promotor d'un desenvolupament RESALE.
			/// </summary>
			[XmlEnum]
			OWNER_RESALE = 222,

			/// <summary>
			/// Control d'aparcament.
			/// </summary>
			[XmlEnum]
			PARKING_INVENTORY = 223,

			/// <summary>
			/// Plaça d'Aparcament
			/// </summary>
			[XmlEnum]
			PARKING_SPACE = 224,

			/// <summary>
			/// Container de places d'aparcament
			/// </summary>
			[XmlEnum]
			PARKING_SPACE_FOLDER = 225,

			/// <summary>
			/// Remesa de pagament d'un dipòsit.
			/// </summary>
			[XmlEnum]
			PAYMENT = 226,

			/// <summary>
			/// Gateway for the collection commissions generated.
			/// </summary>
			[XmlEnum]
			PENDING_COMMISSIONS_AGENTS = 227,

			/// <summary>
			/// Informació d'un client en un document de identificació (DNI, Passaport etc)
			/// </summary>
			[XmlEnum]
			PERSONAL_ID_CARD = 228,

			/// <summary>
			/// Folder per als id cards d'una persona o d'un compte.
			/// </summary>
			[XmlEnum]
			PERSONAL_ID_FOLDER = 229,

			/// <summary>
			/// Portal Related Item.
			/// </summary>
			[XmlEnum]
			PORTAL_RELATED_ITEM = 230,

			/// <summary>
			/// Portal Related Items' folder.
			/// </summary>
			[XmlEnum]
			PORTAL_RELATED_ITEMS_FOLDER = 231,

			/// <summary>
			/// Portal related link.
			/// </summary>
			[XmlEnum]
			PORTAL_RELATED_LINK = 232,

			/// <summary>
			/// Portal related links folder.
			/// </summary>
			[XmlEnum]
			PORTAL_RELATED_LINKS_FOLDER = 233,

			/// <summary>
			/// Portal Related News.
			/// </summary>
			[XmlEnum]
			PORTAL_RELATED_NEWS = 234,

			/// <summary>
			/// Portal Related News' folder.
			/// </summary>
			[XmlEnum]
			PORTAL_RELATED_NEWS_FOLDER = 235,

			/// <summary>
			/// Portal topic.
			/// </summary>
			[XmlEnum]
			PORTAL_TOPIC = 236,

			/// <summary>
			/// Portal topic page.
			/// </summary>
			[XmlEnum]
			PORTAL_TOPIC_PAGE = 237,

			/// <summary>
			/// Pricing Event.
			/// </summary>
			[XmlEnum]
			PRICING_EVENT = 238,

			/// <summary>
			/// Conté aquells comptes que són primaris del promotor.
			/// </summary>
			[XmlEnum]
			PRIMARY_ACCOUNT_FOLDER = 239,

			/// <summary>
			/// Root of project definition.
			/// </summary>
			[XmlEnum]
			PROJECT = 240,

			/// <summary>
			/// Project Estimate and Budget Folder.
			/// </summary>
			[XmlEnum]
			PROJECT_BUDGET_FOLDER = 241,

			/// <summary>
			/// Project Settings' Folder.
			/// </summary>
			[XmlEnum]
			PROJECT_SETTINGS_FOLDER = 242,

			/// <summary>
			/// Llísta de comprobació de l’acabament de les obres.
			/// </summary>
			[XmlEnum]
			PUNCHLIST = 243,

			/// <summary>
			/// Línea de validació de l'acabat de les obres.
			/// </summary>
			[XmlEnum]
			PUNCHLIST_ITEM = 244,

			/// <summary>
			/// Punt de compra generat pel departament de Màrqueting.
			/// </summary>
			[XmlEnum]
			PURCHASE_ORDER = 245,

			/// <summary>
			/// Contracte de compra-venta
			/// </summary>
			[XmlEnum]
			PURCHASEDOCS_CONTRACT = 246,

			/// <summary>
			/// Container on jobs will be queued.
			/// </summary>
			[XmlEnum]
			QUEUE_CONTAINER = 247,

			/// <summary>
			/// Quoting a customer.
			/// </summary>
			[XmlEnum]
			QUOTE_CONTACT = 248,

			/// <summary>
			/// Reception agent Role.
			/// </summary>
			[XmlEnum]
			RECEPTION_ROLE = 249,

			/// <summary>
			/// Bonus for an agent consigned with a REFERAL.
			/// </summary>
			[XmlEnum]
			REFERAL_AGENT_BONUS = 250,

			/// <summary>
			/// Referral List.
			/// </summary>
			[XmlEnum]
			REFERALS_LIST = 251,

			/// <summary>
			/// La referència d'un contracte per localitzar els fitxers interns.
			/// </summary>
			[XmlEnum]
			REFERENCE = 252,

			/// <summary>
			/// Individual commission over a Sale.
			/// </summary>
			[XmlEnum]
			REFERENCE_AGENT_COMMISSION = 253,

			/// <summary>
			/// The folder that contains the REFERENCES
			/// </summary>
			[XmlEnum]
			REFERENCES_FOLDER = 254,

			/// <summary>
			/// Related Contacts.
			/// </summary>
			[XmlEnum]
			RELATED_CONTACTS = 255,

			/// <summary>
			/// Folder to store items related with HelpItem.
			/// </summary>
			[XmlEnum]
			RELATED_HELPITEMS_FOLDER = 256,

			/// <summary>
			/// Remittance.
			/// </summary>
			[XmlEnum]
			REMITTANCE = 257,

			/// <summary>
			/// Container for Remittances.
			/// </summary>
			[XmlEnum]
			REMITTANCES_FOLDER = 258,

			/// <summary>
			/// Report.
			/// </summary>
			[XmlEnum]
			REPORT = 259,

			/// <summary>
			/// Folder to store the reports.
			/// </summary>
			[XmlEnum]
			REPORTS = 260,

			/// <summary>
			/// Rescision period.
			/// </summary>
			[XmlEnum]
			RESCISION_PERIOD = 261,

			/// <summary>
			/// Rescission Report.
			/// </summary>
			[XmlEnum]
			RESCISSION_REPORT = 262,

			/// <summary>
			/// RESEARCH keeps 263, between RESCISSION_REPORT (262) and RESEARCHES_FOLDER (264). Its
			/// name and number are both persisted, so neither may change even though it has no
			/// summary.
			/// </summary>
			[XmlEnum]
			RESEARCH = 263,

			/// <summary>
			/// Folder of users' preferences.
			/// </summary>
			[XmlEnum]
			RESEARCHES_FOLDER = 264,

			/// <summary>
			/// Reserva un objecte del desenvolupament immobiliari.
			/// </summary>
			[XmlEnum]
			RESERVATION = 265,

			/// <summary>
			/// Container of the Reservation Goals.
			/// </summary>
			[XmlEnum]
			RESERVATIONS_GOAL = 266,

			/// <summary>
			/// Roles folder for Administration.
			/// </summary>
			[XmlEnum]
			ROLES_FOLDER = 267,

			/// <summary>
			/// Rule base for assignment.
			/// </summary>
			[XmlEnum]
			RULE_ASSIGNMENT = 268,

			/// <summary>
			/// Base class of rule bases.
			/// </summary>
			[XmlEnum]
			RULE_BASE = 269,

			/// <summary>
			/// Rule base for creation of orders.
			/// </summary>
			[XmlEnum]
			RULE_CREATION = 270,

			/// <summary>
			/// Conté criteris o files d'avaluació per anar resolent l'aprovació.
			/// </summary>
			[XmlEnum]
			RULE_ENTRY = 271,

			/// <summary>
			/// Rule base for gateways.
			/// </summary>
			[XmlEnum]
			RULE_GATEWAY = 272,

			/// <summary>
			/// Rule base for processing.
			/// </summary>
			[XmlEnum]
			RULE_PROCESSING = 273,

			/// <summary>
			/// Rule base for terminals.
			/// </summary>
			[XmlEnum]
			RULE_TERMINAL = 274,

			/// <summary>
			/// Rule base for person's data validation.
			/// </summary>
			[XmlEnum]
			RULE_VALIDATION = 275,

			/// <summary>
			/// Sales' goal
			/// </summary>
			[XmlEnum]
			SALES_GOAL = 276,

			/// <summary>
			/// Sales Manager's bonus.
			/// </summary>
			[XmlEnum]
			SALES_MANAGER_BONUS = 277,

			/// <summary>
			/// Parking's sales' agent role.
			/// </summary>
			[XmlEnum]
			SALES_ROLE = 278,

			/// <summary>
			/// Sales Director's role.
			/// </summary>
			[XmlEnum]
			SALESDIR_ROLE = 279,

			/// <summary>
			/// Sales' agent manager's role.
			/// </summary>
			[XmlEnum]
			SALESMGR_ROLE = 280,

			/// <summary>
			/// Alert
			/// </summary>
			[XmlEnum]
			SCHEDULED_ALERT = 281,

			/// <summary>
			/// Búsquedes realitzades I que es vol guardar.
			/// </summary>
			[XmlEnum]
			SEARCH_HISTORY = 282,

			/// <summary>
			/// Pantalla de búsquedas per cada objecte.
			/// </summary>
			[XmlEnum]
			SEARCH_SIMPLE = 283,

			/// <summary>
			/// Individual Sales Agent's Bonus over an Order.
			/// </summary>
			[XmlEnum]
			SELLING_AGENT_BONUS = 284,

			/// <summary>
			/// Folder that will contain selling agent's apoiment.
			/// </summary>
			[XmlEnum]
			SELLING_AGENT_FOLDER = 285,

			/// <summary>
			/// SLA's root
			/// </summary>
			[XmlEnum]
			SLA = 286,

			/// <summary>
			/// Para el inventario de aparcamiento, un espacio de aparcamiento
			/// </summary>
			[XmlEnum]
			SPACE = 287,

			/// <summary>
			/// SSRS_Feature
			/// </summary>
			[XmlEnum]
			SSRS_FEATURE = 288,

			/// <summary>
			/// Staff
			/// </summary>
			[XmlEnum]
			STAFF = 289,

			/// <summary>
			/// Individual commission over a concept.
			/// </summary>
			[XmlEnum]
			STAFF_COMMISSION = 290,

			/// <summary>
			/// Item del missatge estadístic.
			/// </summary>
			[XmlEnum]
			STATEMENT_ITEM = 291,

			/// <summary>
			/// Items de l'e-mail estadístic.
			/// </summary>
			[XmlEnum]
			STATEMENT_ITEMS_FOLDER = 292,

			/// <summary>
			/// Notícies i esdeveniments.
			/// </summary>
			[XmlEnum]
			STORY = 293,

			/// <summary>
			/// Subclàusula en contracte
			/// </summary>
			[XmlEnum]
			SUBCLAUSE = 294,

			/// <summary>
			/// Conté els usuaris subordinats a l'actual.
			/// </summary>
			[XmlEnum]
			SUPERVISEES_FOLDER = 295,

			/// <summary>
			/// Objects that can't be changed nor deleted
			/// </summary>
			[XmlEnum]
			SYSTEM_INFO_PROTECTED = 296,

			/// <summary>
			/// Root of the system.
			/// </summary>
			[XmlEnum]
			SYSTEM_ROOT = 297,

			/// <summary>
			/// Tasca
			/// </summary>
			[XmlEnum]
			TASK = 298,

			/// <summary>
			/// Container de tasques
			/// </summary>
			[XmlEnum]
			TASK_COLLECTION = 299,

			/// <summary>
			/// Tasques
			/// </summary>
			[XmlEnum]
			TASK_FOLDER = 300,

			/// <summary>
			/// Tasques
			/// </summary>
			[XmlEnum]
			TASKS = 301,

			/// <summary>
			/// Container for Templates.
			/// </summary>
			[XmlEnum]
			TEMPLATE_CONTAINER = 302,

			/// <summary>
			/// Templates configured for the Company Profile
			/// </summary>
			[XmlEnum]
			TEMPLATES_CONFIGURED = 303,

			/// <summary>
			/// Contenidors de plantilles.
			/// </summary>
			[XmlEnum]
			TEMPLATES_FOLDER = 304,

			/// <summary>
			/// Cia de servicis cedents.
			/// </summary>
			[XmlEnum]
			TITLE_COMPANY_ENTITY = 305,

			/// <summary>
			/// Contenidor per tenir diversos punts d'entrada a l'arbre de l'explorador
			/// </summary>
			[XmlEnum]
			TMP_ANCHOR = 306,

			/// <summary>
			/// Reglament
			/// </summary>
			[XmlEnum]
			TRANSFER_AGREEMENT_CONTRACT = 307,

			/// <summary>
			/// Contenidor de contenedors per la documentació que hem d'entregable al nou titular
			/// </summary>
			[XmlEnum]
			TRANSFER_AGREEMENT_NEW_CUSTOMER_FOLDER = 308,

			/// <summary>
			/// Contenidor de contenedors per la documentació que hem de rebre del antic titular 
			/// </summary>
			[XmlEnum]
			TRANSFER_AGREEMENT_OLD_CUSTOMER_FOLDER = 309,

			/// <summary>
			/// Unitat física.
			/// </summary>
			[XmlEnum]
			UNIT = 310,

			/// <summary>
			/// User's Profile folder.
			/// </summary>
			[XmlEnum]
			USER_PUBLIC = 311,

			/// <summary>
			/// Contracte de Proveeïdor
			/// </summary>
			[XmlEnum]
			VENDOR = 312,

			/// <summary>
			/// Vendor Charges.
			/// </summary>
			[XmlEnum]
			VENDOR_CHARGES = 313,

			/// <summary>
			/// Contracte amb subcontractista o professional.
			/// </summary>
			[XmlEnum]
			VENDOR_CONTRACT = 314,

			/// <summary>
			/// Container for vendors contracts.
			/// </summary>
			[XmlEnum]
			VENDOR_CTR_FOLDER = 315,

			/// <summary>
			/// Calendari de pagaments al venedor
			/// </summary>
			[XmlEnum]
			VENDOR_CTR_PAYMENTS = 316,

			/// <summary>
			/// Prestadors de servei
			/// </summary>
			[XmlEnum]
			VENDOR_FOLDER = 317,

			/// <summary>
			/// Venedor
			/// </summary>
			[XmlEnum]
			VENDOR_POS = 318,

			/// <summary>
			/// Inbox for an user or customer.
			/// </summary>
			[XmlEnum]
			VIRTUAL_INBOX = 319,

			/// <summary>
			/// Container d'entrada i sortida de documents
			/// </summary>
			[XmlEnum]
			VIRTUAL_QUEUE = 320,

			/// <summary>
			/// Visits' goal.
			/// </summary>
			[XmlEnum]
			VISITS_GOAL = 321,

			/// <summary>
			/// Workflow "Add Clause to Contract Template"
			/// </summary>
			[XmlEnum]
			WF_ADD_CLAUSE_TO_CONTRACT_TEMPLATE_1_ADD = 322,

			/// <summary>
			/// Workflow Add Clause to Template
			/// </summary>
			[XmlEnum]
			WF_ADD_CLAUSE_TO_TEMPLATE = 323,

			/// <summary>
			/// Treballar nou Comentari
			/// </summary>
			[XmlEnum]
			WF_ADD_COMMENT_1_ADD = 324,

			/// <summary>
			/// Creta el Ordre de Treball.
			/// </summary>
			[XmlEnum]
			WF_ADD_WORKORDER_1_ADD = 325,

			/// <summary>
			/// Workflow "Workflow, AddAssignment"
			/// </summary>
			[XmlEnum]
			WF_ADDASSIGNMENT_PROCESS = 326,

			/// <summary>
			/// Workflow per afegir un Customer a una master mailing list.
			/// </summary>
			[XmlEnum]
			WF_ADDCUSTOMER_MARKETINGLIST_1_ADD = 327,

			/// <summary>
			/// Workflow "Add Scheduled Deposit" 
			/// </summary>
			[XmlEnum]
			WF_ADDSCHEDDEP_1_ADD = 328,

			/// <summary>
			/// Workflow "Add Scheduled Deposit Reservation" 
			/// </summary>
			[XmlEnum]
			WF_ADDSCHEDDEPRES_1_ADD = 329,

			/// <summary>
			/// Workflow "Admin Work Order"
			/// </summary>
			[XmlEnum]
			WF_ADMIN_WORKORDER_1_PROCESS = 330,

			/// <summary>
			/// Workflow "Amendment 1: Customer Signature"
			/// </summary>
			[XmlEnum]
			WF_AMENDMENT_1_CUSTSIGN = 331,

			/// <summary>
			/// Workflow "Amendment 2: Sign"
			/// </summary>
			[XmlEnum]
			WF_AMENDMENT_2_SIGN = 332,

			/// <summary>
			/// Workflow Amendment 3: File.
			/// </summary>
			[XmlEnum]
			WF_AMENDMENT_3_FILE = 333,

			/// <summary>
			/// Workflow "Assign Milestone"
			/// </summary>
			[XmlEnum]
			WF_ASSIGN_MILESTONE_1_ASSIGN = 334,

			/// <summary>
			/// Workflow Assign Out Agent Reservation
			/// </summary>
			[XmlEnum]
			WF_ASSIGN_OUT_AGENT_RES_1_ASSIGN = 335,

			/// <summary>
			/// Workflow "Assign Selling Agent to Order ​​and Unitst (Workflow)"
			/// </summary>
			[XmlEnum]
			WF_ASSIGN_SELLAGENT_1_ASSIGN = 336,

			/// <summary>
			/// Workflow Template/Clauses/Contract planes. New Contract.
			/// </summary>
			[XmlEnum]
			WF_ASSIGN_TEMPLATE_TO_CONTRACT_1_ASSIGN = 337,

			/// <summary>
			/// Workflow "Assign Broker to Reservation or Contract".
			/// </summary>
			[XmlEnum]
			WF_ASSIGNBROKER_1_ASSIGN = 338,

			/// <summary>
			/// Workflow "Assign Deductions to Commission Payments".
			/// </summary>
			[XmlEnum]
			WF_ASSIGNDEDUCTIONS_1 = 339,

			/// <summary>
			/// Workflow "Asignar Plaza de Aparcamiento" 
			/// </summary>
			[XmlEnum]
			WF_ASSIGNPARKING_1_ASSIGN = 340,

			/// <summary>
			/// Workflow "Assign Title Company to Contract Workflow"
			/// </summary>
			[XmlEnum]
			WF_ASSIGNTITLECO_ASSIGN = 341,

			/// <summary>
			/// Workflow Archivar pedido d'hipoteca.
			/// </summary>
			[XmlEnum]
			WF_ATTMORTPREQUA_ARCHIVE = 342,

			/// <summary>
			/// Workflow "Bank Reconcile 1: Reconcile".
			/// </summary>
			[XmlEnum]
			WF_BANK_RECONCILE_1_RECONCILE = 343,

			/// <summary>
			/// Archiva un Bank Reconcile
			/// </summary>
			[XmlEnum]
			WF_BANK_RECONCILE_2_RECONCILIATION = 344,

			/// <summary>
			/// Workflow BridgeRemoveCollectiosns
			/// </summary>
			[XmlEnum]
			WF_BRIDGE_REMOVE_COLLECTIONS_1_REMOVE = 345,

			/// <summary>
			/// Workflow "Register Broker"
			/// </summary>
			[XmlEnum]
			WF_BROKERREG_1_REGISTER = 346,

			/// <summary>
			/// Workflow of the cancel commissions execution.
			/// </summary>
			[XmlEnum]
			WF_CANCELCOMMS_1_REVIEW = 347,

			/// <summary>
			/// Aprovar cancel·lació de les comisions.
			/// </summary>
			[XmlEnum]
			WF_CANCELCOMMS_2A_CANCEL = 348,

			/// <summary>
			/// Decisió de no procedir amb la cancel·lació de les comissions.
			/// </summary>
			[XmlEnum]
			WF_CANCELCOMMS_2B_KEEP = 349,

			/// <summary>
			/// Workflow CancelPurchase_1_Document
			/// </summary>
			[XmlEnum]
			WF_CANCELPURCHASE_1_DOCUMENT = 350,

			/// <summary>
			/// Workflow "CancelPurchase_1bis_Document
			/// </summary>
			[XmlEnum]
			WF_CANCELPURCHASE_1BIS_DOCUMENT = 351,

			/// <summary>
			/// Workflow CancelPurchase_2_Sign
			/// </summary>
			[XmlEnum]
			WF_CANCELPURCHASE_2_SIGN = 352,

			/// <summary>
			/// Workflow "CancelPurchase_2A_Approve"
			/// </summary>
			[XmlEnum]
			WF_CANCELPURCHASE_2A_APPROVE = 353,

			/// <summary>
			/// Workflow CancelPurchase_3_Post
			/// </summary>
			[XmlEnum]
			WF_CANCELPURCHASE_3_POST = 354,

			/// <summary>
			/// Workflow ""CancelPurchase_3_Review""
			/// </summary>
			[XmlEnum]
			WF_CANCELPURCHASE_3_REVIEW = 355,

			/// <summary>
			/// Workflow "CardID Update 1"
			/// </summary>
			[XmlEnum]
			WF_CARDID_UPDATE_1 = 356,

			/// <summary>
			/// Workflow "Change Unit Currency" 1.- Change
			/// </summary>
			[XmlEnum]
			WF_CHANGE_UNIT_CURRENCY_1_CHANGE = 357,

			/// <summary>
			/// Workflow "ChangeDepositBalance 1: Change"
			/// </summary>
			[XmlEnum]
			WF_CHANGEDEPOSIT_1_CHANGE = 358,

			/// <summary>
			/// Workflow "ChangeDepositPayment 1: Change"
			/// </summary>
			[XmlEnum]
			WF_CHANGEDEPOSITPAY_1_CHANGE = 359,

			/// <summary>
			/// Workflow "Change Ownership".
			/// </summary>
			[XmlEnum]
			WF_CHANGEOWNER_1_CHANGE = 360,

			/// <summary>
			/// Workflow "ChangePurchase 1: File"
			/// </summary>
			[XmlEnum]
			WF_CHANGEPURCHASE_1_FILE = 361,

			/// <summary>
			/// Workflow "ChangePurchase: File"
			/// </summary>
			[XmlEnum]
			WF_CHANGEPURCHASE_FILE = 362,

			/// <summary>
			/// Workflow Close_Development_1_Validate
			/// </summary>
			[XmlEnum]
			WF_CLOSE_DEVELOPMENT_1_VALIDATE = 363,

			/// <summary>
			/// Workflow "Close_Development_2_Close_End"
			/// </summary>
			[XmlEnum]
			WF_CLOSE_DEVELOPMENT_2_CLOSE_END = 364,

			/// <summary>
			/// Workflow "Close_Development_2A_Reactivate"
			/// </summary>
			[XmlEnum]
			WF_CLOSE_DEVELOPMENT_2A_REACTIVATE = 365,

			/// <summary>
			/// Workflow "ClosingContract 1: Notice 90 days"
			/// </summary>
			[XmlEnum]
			WF_CLOSING_1_NOTICE90 = 366,

			/// <summary>
			/// Workflow "ClosingContract 2: Notice 30 days".
			/// </summary>
			[XmlEnum]
			WF_CLOSING_2_NOTICE30 = 367,

			/// <summary>
			/// Workflow "ClosingContract 3: Notice Final"
			/// </summary>
			[XmlEnum]
			WF_CLOSING_3_NOTICE_FINAL = 368,

			/// <summary>
			/// Workflow Closing_4_Closing
			/// </summary>
			[XmlEnum]
			WF_CLOSING_4_CLOSING = 369,

			/// <summary>
			/// Workflow "Closing_4_ConfirmLenderPay"
			/// </summary>
			[XmlEnum]
			WF_CLOSING_4_CONFIRM_LENDER_PAY = 370,

			/// <summary>
			/// Workflow "Closing_4_GetSignature"
			/// </summary>
			[XmlEnum]
			WF_CLOSING_4_GETSIGNATURE = 371,

			/// <summary>
			/// Workflow "Closing_5_Closed"
			/// </summary>
			[XmlEnum]
			WF_CLOSING_5_CLOSED = 372,

			/// <summary>
			/// Workflow ClosingExpense_1_Create
			/// </summary>
			[XmlEnum]
			WF_CLOSING_EXPENSE_1_CREATE = 373,

			/// <summary>
			/// Workflow "Collected_1_Collect"
			/// </summary>
			[XmlEnum]
			WF_COLLECT_1_COLLECT = 374,

			/// <summary>
			/// Workflow "Collected_2A_Collected"
			/// </summary>
			[XmlEnum]
			WF_COLLECT_2A_COLLECTED = 375,

			/// <summary>
			/// Workflow FEB_Mod: Colectation created and added to Agency
			/// </summary>
			[XmlEnum]
			WF_COLLECT_2B_AGENCY = 376,

			/// <summary>
			/// Workflow "Collection Identify 1 - Identify"
			/// </summary>
			[XmlEnum]
			WF_COLLECTION_IDENTIFY_1_IDENTIFY = 377,

			/// <summary>
			/// Workflow "Collection Identify 2 - Cancel".
			/// </summary>
			[XmlEnum]
			WF_COLLECTION_IDENTIFY_2_CANCEL = 378,

			/// <summary>
			/// Workflow "Collection Identify 2 - Identified".
			/// </summary>
			[XmlEnum]
			WF_COLLECTION_IDENTIFY_2_IDENTIFIED = 379,

			/// <summary>
			/// Workflow "Collection Link 1 - Link".
			/// </summary>
			[XmlEnum]
			WF_COLLECTION_LINK_1_LINK = 380,

			/// <summary>
			/// Workflow "CollectLoan_Archive"
			/// </summary>
			[XmlEnum]
			WF_COLLECTLOAN_ARCHIVE = 381,

			/// <summary>
			/// Workflow "CollectLoan_Generate"
			/// </summary>
			[XmlEnum]
			WF_COLLECTLOAN_GENERATE = 382,

			/// <summary>
			/// Workflow "CollectLoan_Start"
			/// </summary>
			[XmlEnum]
			WF_COLLECTLOAN_START = 383,

			/// <summary>
			/// Workflow "CollLoanCommPayment_Archive"
			/// </summary>
			[XmlEnum]
			WF_COLLLOANCOMMPAY_ARCHIVE = 384,

			/// <summary>
			/// Workflow "Comm Status Cancelled"
			/// </summary>
			[XmlEnum]
			WF_COMM_STATUS_CANCELLED = 385,

			/// <summary>
			/// Workflow "Comm Status Committed".
			/// </summary>
			[XmlEnum]
			WF_COMM_STATUS_COMMITTED = 386,

			/// <summary>
			/// Workflow "Comm Status Due"
			/// </summary>
			[XmlEnum]
			WF_COMM_STATUS_DUE = 387,

			/// <summary>
			/// Workflow "Comm Status Earned"
			/// </summary>
			[XmlEnum]
			WF_COMM_STATUS_EARNED = 388,

			/// <summary>
			/// Workflow "Comm Status Paid"
			/// </summary>
			[XmlEnum]
			WF_COMM_STATUS_PAID = 389,

			/// <summary>
			/// Workflow "CommAdj_Archive"
			/// </summary>
			[XmlEnum]
			WF_COMMADJ_ARCHIVE = 390,

			/// <summary>
			/// Workflow "Convert Schedule Currency 1 - Convert".
			/// </summary>
			[XmlEnum]
			WF_CONVERT_SCHED_CURRENCY_1_CONVERT = 391,

			/// <summary>
			/// Workflow "ConvertLOI 1 - Client" 
			/// </summary>
			[XmlEnum]
			WF_CONVERTLOI_1_CUST = 392,

			/// <summary>
			/// Workflow "ConvertLOI 2 - Customer Sign"
			/// </summary>
			[XmlEnum]
			WF_CONVERTLOI_2_CUSTSIGN = 393,

			/// <summary>
			/// Workflow "ConvertLOI 2 - Sign Reservation"
			/// </summary>
			[XmlEnum]
			WF_CONVERTLOI_2_SIGNRES = 394,

			/// <summary>
			/// Workflow "ConvertLOI 4 - (Followup) Contract Preparation".
			/// </summary>
			[XmlEnum]
			WF_CONVERTLOI_4_FOLLOWUP = 395,

			/// <summary>
			/// Workflow "Convert reservation_1_Validate"
			/// </summary>
			[XmlEnum]
			WF_CONVERTRES_1_CUST = 396,

			/// <summary>
			/// Workflow Covert Res.
			/// </summary>
			[XmlEnum]
			WF_CONVERTRES_2_CUSTSIGN = 397,

			/// <summary>
			/// Workflow "Convert Reservation 3"
			/// </summary>
			[XmlEnum]
			WF_CONVERTRES_3_SIGN = 398,

			/// <summary>
			/// Workflow Convert res.
			/// </summary>
			[XmlEnum]
			WF_CONVERTRES_4_RESCIND = 399,

			/// <summary>
			/// Workflow "ConvertRes 5: FollowUp"
			/// </summary>
			[XmlEnum]
			WF_CONVERTRES_5_FOLLOWUP = 400,

			/// <summary>
			/// Workflow "Create ClosingOrder 1: Create".
			/// </summary>
			[XmlEnum]
			WF_CREATE_CLOSING_ORDER_1_CREATE = 401,

			/// <summary>
			/// Workflow "Create Comissions Due for Closing 1".
			/// </summary>
			[XmlEnum]
			WF_CREATE_COMMISSIONS_DUE_CLOSING_1_CREATE = 402,

			/// <summary>
			/// Workflow "CreateCommissionsDue 1: Create".
			/// </summary>
			[XmlEnum]
			WF_CREATE_COMMISSIONSDUE_1_CREATE = 403,

			/// <summary>
			/// Workflow CreateSpecialUnit_1_Create
			/// </summary>
			[XmlEnum]
			WF_CREATE_SPECIAL_UNIT_1_CREATE = 404,

			/// <summary>
			/// Workflow "CreateBonusCommissions".
			/// </summary>
			[XmlEnum]
			WF_CREATEBONUSCOMMISSIONS_PROCESS = 405,

			/// <summary>
			/// Workflow "CreateContrForFee"
			/// </summary>
			[XmlEnum]
			WF_CREATECONTRFORFEE_PROCESS = 406,

			/// <summary>
			/// Workflow "CreateCustPortUser_1_Create"
			/// </summary>
			[XmlEnum]
			WF_CREATECUSTPORTUSER_1_CREATE = 407,

			/// <summary>
			/// Workflow "Create Customer Portal User 1" 
			/// </summary>
			[XmlEnum]
			WF_CREATECUSTPORTUSER_1_VALIDATE = 408,

			/// <summary>
			/// Workflow "Create Customer Portal User 2"
			/// </summary>
			[XmlEnum]
			WF_CREATECUSTPORTUSER_2_PROCESS = 409,

			/// <summary>
			/// Workflow "Create Customer Portal User 2A" 
			/// </summary>
			[XmlEnum]
			WF_CREATECUSTPORTUSER_2A_CANCEL = 410,

			/// <summary>
			/// Workflow "Create Customer Portal User 3"
			/// </summary>
			[XmlEnum]
			WF_CREATECUSTPORTUSER_3_CANCEL = 411,

			/// <summary>
			/// Workflow "CreateCustUpd_1_Create".
			/// </summary>
			[XmlEnum]
			WF_CREATECUSTUPD_1_CREATE = 412,

			/// <summary>
			/// Workflow "CreateDistrForFee"
			/// </summary>
			[XmlEnum]
			WF_CREATEDISTRFORFEE_PROCESS = 413,

			/// <summary>
			/// Workflow "Create Goals Per Month" 
			/// </summary>
			[XmlEnum]
			WF_CREATEGOALS_1_CREATE = 414,

			/// <summary>
			/// Workflow Customer Comunity_1_Follow
			/// </summary>
			[XmlEnum]
			WF_CUSCOMMONJUD_1_FOLLOW = 415,

			/// <summary>
			/// Workflow CusComment_Judicial_2_Closing
			/// </summary>
			[XmlEnum]
			WF_CUSCOMMONJUD_2_CLOSING = 416,

			/// <summary>
			/// Workflow "Analysing a customer complaint".
			/// </summary>
			[XmlEnum]
			WF_CUSTCOMPL_1_ANALYSE = 417,

			/// <summary>
			/// Workflow "Customer Complaint Validation".
			/// </summary>
			[XmlEnum]
			WF_CUSTCOMPL_2_VERIFY = 418,

			/// <summary>
			/// Worfklow "CustCompla_2A_AutoRoute Workflow"
			/// </summary>
			[XmlEnum]
			WF_CUSTCOMPL_2A_AUTOROUTE = 419,

			/// <summary>
			/// Workflow CustCompl_2B_Follow
			/// </summary>
			[XmlEnum]
			WF_CUSTCOMPL_2B_FOLLOW = 420,

			/// <summary>
			/// Workflow "Customer Complaint Revision and Answer".
			/// </summary>
			[XmlEnum]
			WF_CUSTCOMPL_3_REVANS = 421,

			/// <summary>
			/// Workflow "Complaint Close".
			/// </summary>
			[XmlEnum]
			WF_CUSTCOMPL_4_CLOSING = 422,

			/// <summary>
			/// Workflow "CustContContract_Archive".
			/// </summary>
			[XmlEnum]
			WF_CUSTCONTCONTR_ARCHIVE = 423,

			/// <summary>
			/// Workflow "CustomerSalesEvent_Start"
			/// </summary>
			[XmlEnum]
			WF_CUSTOMERSALESEVENT_START = 424,

			/// <summary>
			/// Workflow "Ask customer document request"
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_1_DOCUMENT = 425,

			/// <summary>
			/// Workflow "Escalar al 2n Nivell"
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_2_LEVEL2 = 426,

			/// <summary>
			/// Workflow "Resolver consulta".
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_3_RESOLVE = 427,

			/// <summary>
			/// Workflow "Canceled Query" 
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_3A_CANCEL = 428,

			/// <summary>
			/// Workflow "Validar consulta"
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_4_VALIDATE = 429,

			/// <summary>
			/// Workflow "Enviar al cliente" 
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_5_RELEASE = 430,

			/// <summary>
			/// Workflow "Close Query"
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_6_CLOSE = 431,

			/// <summary>
			/// Workflow "Update Customer Data 1".
			/// </summary>
			[XmlEnum]
			WF_CUSTUPD_1_UPDATE = 432,

			/// <summary>
			/// Workflow DeactivateUser_1_Deactivate
			/// </summary>
			[XmlEnum]
			WF_DEACTIVATE_USER_1_DEACTIVATE = 433,

			/// <summary>
			/// Workflow "Deassign Loan to Developments".
			/// </summary>
			[XmlEnum]
			WF_DEASSIGN_LOANPGM = 434,

			/// <summary>
			/// Workflow "Deassign Milestone"
			/// </summary>
			[XmlEnum]
			WF_DEASSIGN_MILESTONE_1_DEASSIGN = 435,

			/// <summary>
			/// Workflow "DeleteListItem 1 - Delete"
			/// </summary>
			[XmlEnum]
			WF_DELETE_LIST_ITEM_1_DELETE = 436,

			/// <summary>
			/// Workflow DeliverUnit_1_Preparation
			/// </summary>
			[XmlEnum]
			WF_DELIVERUNIT_1_PREPARATION = 437,

			/// <summary>
			/// Workflow "Deliver the Client".
			/// </summary>
			[XmlEnum]
			WF_DELIVERUNIT_2_DELIVER = 438,

			/// <summary>
			/// Workflow "DeliverUnit_3_Delivered"
			/// </summary>
			[XmlEnum]
			WF_DELIVERUNIT_3_DELIVERED = 439,

			/// <summary>
			/// Workflow "Disable_User_Client_1_Wait".
			/// </summary>
			[XmlEnum]
			WF_DISABLE_USERCLIENT_1_WAIT = 440,

			/// <summary>
			/// Workflow "Disable_User_Client_2_Disable".
			/// </summary>
			[XmlEnum]
			WF_DISABLE_USERCLIENT_2_DISABLE = 441,

			/// <summary>
			/// Workflow Disable Customer Portal User_1_Wait
			/// </summary>
			[XmlEnum]
			WF_DISABLECUSTPORTUSER_1_WAIT = 442,

			/// <summary>
			/// Workflow Disable Customer Portal User2_Disable
			/// </summary>
			[XmlEnum]
			WF_DISABLECUSTPORTUSER_2_DISABLE = 443,

			/// <summary>
			/// Workflow Distribute 1: Review.
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTE_1_REVIEW = 444,

			/// <summary>
			/// Workflow Distribute 2: Pay
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTE_2_PAY = 445,

			/// <summary>
			/// Distribute 3: Reconcile
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTE_3_RECONCILED = 446,

			/// <summary>
			/// Workflow Distribute 4: Archive
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTE_4_ARCHIVE = 447,

			/// <summary>
			/// Workflow DistributeFee_Archive
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTEFEE_ARCHIVE = 448,

			/// <summary>
			/// Workflow "Pay Equity Distribution"
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTEFEE_PAY = 449,

			/// <summary>
			/// Workflow DistributeFee_Reconciled
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTEFEE_RECONCILED = 450,

			/// <summary>
			/// WorkFlow Distribute Fee Review
			/// </summary>
			[XmlEnum]
			WF_DISTRIBUTEFEE_REVIEW = 451,

			/// <summary>
			/// Workflow Draw Create
			/// </summary>
			[XmlEnum]
			WF_DRAW_CREATE = 452,

			/// <summary>
			/// Workflow "Drop Clauses from Contract 1 - Drop"
			/// </summary>
			[XmlEnum]
			WF_DROP_CLAUSES_1_DROP = 453,

			/// <summary>
			/// Workflow Drop from Comm Payment 1 - Drop
			/// </summary>
			[XmlEnum]
			WF_DROP_FROM_COMMPAYMENT_1_DROP = 454,

			/// <summary>
			/// Workflow "Drop from remittance 1 - Drop"
			/// </summary>
			[XmlEnum]
			WF_DROP_FROM_REMITTANCE_1_DROP = 455,

			/// <summary>
			/// Workflow "DropDeposit 1: Drop"
			/// </summary>
			[XmlEnum]
			WF_DROPDEPOSIT_1_DROP = 456,

			/// <summary>
			/// Workflow "Drop Milestone"
			/// </summary>
			[XmlEnum]
			WF_DROPMILESTONE_1_DROP = 457,

			/// <summary>
			/// Workflow "Drop Scheduled Deposits".
			/// </summary>
			[XmlEnum]
			WF_DROPSCHED_RES_1_DROP = 458,

			/// <summary>
			/// Workflow EditLoan_Process
			/// </summary>
			[XmlEnum]
			WF_EDITLOAN_PROCESS = 459,

			/// <summary>
			/// Workflow "Equity Investor_1_Create"
			/// </summary>
			[XmlEnum]
			WF_EQUITYINV_1_CREATE = 460,

			/// <summary>
			/// Workflow FilterComms_1_Start
			/// </summary>
			[XmlEnum]
			WF_FILTERCOMMS_1_START = 461,

			/// <summary>
			/// Workflow "Filter Customer Portal Account 1".
			/// </summary>
			[XmlEnum]
			WF_FILTERCUSTPORTACC_1_FILTER = 462,

			/// <summary>
			/// Workflow FollowUpSalesEvent1_FolloUp
			/// </summary>
			[XmlEnum]
			WF_FOLLOWUPSALES_1_FOLLOWUP = 463,

			/// <summary>
			/// Workflow "FollowUp Sales Event 2 - File"
			/// </summary>
			[XmlEnum]
			WF_FOLLOWUPSALES_2_FILE = 464,

			/// <summary>
			/// Workflow "Goals Update 1".
			/// </summary>
			[XmlEnum]
			WF_GOALSUPD_1_UPDATE = 465,

			/// <summary>
			/// Workflow "HistoricCommission_Archive"
			/// </summary>
			[XmlEnum]
			WF_HISTCOMM_ARCHIVE = 466,

			/// <summary>
			/// Workflow "HoldUpJob_OnHold"
			/// </summary>
			[XmlEnum]
			WF_HOLDUNITS_ONHOLD = 467,

			/// <summary>
			/// Workflow "Import 2 - Route"
			/// </summary>
			[XmlEnum]
			WF_IMPORT_2_ROUTE = 468,

			/// <summary>
			/// Workflow "Import Templates 1 - Import"
			/// </summary>
			[XmlEnum]
			WF_IMPORTTEMP_1_IMPORT = 469,

			/// <summary>
			/// Workflow for linking Customer
			/// </summary>
			[XmlEnum]
			WF_LINKCUSTOMERS_1_LINK = 470,

			/// <summary>
			/// Workflow LoanAdj_Start
			/// </summary>
			[XmlEnum]
			WF_LOANADJ_START = 471,

			/// <summary>
			/// Workflow "Create Loan Item 1".
			/// </summary>
			[XmlEnum]
			WF_LOANITEM_1_CREATE = 472,

			/// <summary>
			/// Workflow "Lookup Add 1 - Item"
			/// </summary>
			[XmlEnum]
			WF_LOOKUP_ADD_1_ITEM = 473,

			/// <summary>
			/// Workflow "Track Ads 1"
			/// </summary>
			[XmlEnum]
			WF_MANAGEADS_1_SETUP = 474,

			/// <summary>
			/// Workflow ManageAds_2_Track
			/// </summary>
			[XmlEnum]
			WF_MANAGEADS_2_TRACK = 475,

			/// <summary>
			/// Workflow ManageAds_3_Terminate
			/// </summary>
			[XmlEnum]
			WF_MANAGEADS_3_TERMINATE = 476,

			/// <summary>
			/// Workflow Manage Deposit Schedule_1_Review
			/// </summary>
			[XmlEnum]
			WF_MANAGEDEPSCHEDULE_1_REVIEW = 477,

			/// <summary>
			/// Workflow Manage Deposit Schedule  2: Followup
			/// </summary>
			[XmlEnum]
			WF_MANAGEDEPSCHEDULE_2_FOLLOWUP = 478,

			/// <summary>
			/// Workflow "ManageDocs 1: Working".
			/// </summary>
			[XmlEnum]
			WF_MANAGEDOCS_1_WORKING = 479,

			/// <summary>
			/// Workflow Manage Docs_2_Active
			/// </summary>
			[XmlEnum]
			WF_MANAGEDOCS_2_ACTIVE = 480,

			/// <summary>
			/// Workflow "ManageDocs 2: Archived"
			/// </summary>
			[XmlEnum]
			WF_MANAGEDOCS_2_ARCHIVED = 481,

			/// <summary>
			/// Workflow ManageDocs_2b_Review
			/// </summary>
			[XmlEnum]
			WF_MANAGEDOCS_2B_REVIEW = 482,

			/// <summary>
			/// Workflow "Manage Docs 2c - Approve"
			/// </summary>
			[XmlEnum]
			WF_MANAGEDOCS_2C_APPROVE = 483,

			/// <summary>
			/// Workflow "ManageMortgage_Archive".
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_ARCHIVE = 484,

			/// <summary>
			/// Workflow ManageMortgage_Autoroute
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_AUTOROUTE = 485,

			/// <summary>
			/// Workflow "ManageMortgage_Autoroute2"
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_AUTOROUTE2 = 486,

			/// <summary>
			/// Workflow for completing of promo mortgage request
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_COMPLETE = 487,

			/// <summary>
			/// Workflow ManageMortgage_Document
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_DOCUMENT = 488,

			/// <summary>
			/// Workflow Manage Mortgage Request in case of lender reject
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_EVALUATE = 489,

			/// <summary>
			/// Workflow "ManageMortgage_Manage"
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_MANAGE = 490,

			/// <summary>
			/// Workflow Manage Mortgage prepare
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_PREPARE = 491,

			/// <summary>
			/// Workflow "Manage Mortgage Review - Validate"
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_REVIEW = 492,

			/// <summary>
			/// Workflow "ManageMortgage_Sign"
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_SIGN = 493,

			/// <summary>
			/// Workflow ManageMortgage_Tender
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_TENDER = 494,

			/// <summary>
			/// Workflow "ManageMortgage_Validate"
			/// </summary>
			[XmlEnum]
			WF_MANAGEMORTGAGE_VALIDATE = 495,

			/// <summary>
			/// Workflow "Marketing_List 1 - Configure"
			/// </summary>
			[XmlEnum]
			WF_MARKETING_LIST_1_CONFIGURE = 496,

			/// <summary>
			/// Workflow "BrabeniaQA_DeleteAll".
			/// </summary>
			[XmlEnum]
			WF_METISQA_DELETEALL = 497,

			/// <summary>
			/// Workflow de proves.
			/// </summary>
			[XmlEnum]
			WF_METISQA_START = 498,

			/// <summary>
			/// Workflow brabeniaQA_Sys2
			/// </summary>
			[XmlEnum]
			WF_METISQA_SYS2 = 499,

			/// <summary>
			/// Workflow test.
			/// </summary>
			[XmlEnum]
			WF_METISQA_USER1 = 500,

			/// <summary>
			/// Workflow "MG_Milestones_1_Approve".
			/// </summary>
			[XmlEnum]
			WF_MG_MILESTONES_1_APPROVE = 501,

			/// <summary>
			/// Workflow MG_Milestones_2_Current
			/// </summary>
			[XmlEnum]
			WF_MG_MILESTONES_2_CURRENT = 502,

			/// <summary>
			/// Workflow "MNG_Milestones_3_Reached"
			/// </summary>
			[XmlEnum]
			WF_MNG_MILESTONES_3_REACHED = 503,

			/// <summary>
			/// Workflow Move Equity Distribution to Bank Reconcile_1_Move
			/// </summary>
			[XmlEnum]
			WF_MOVE_EQUITY_TRANS_1_MOVE = 504,

			/// <summary>
			/// Workflow MyContInactCust_Archive
			/// </summary>
			[XmlEnum]
			WF_MYCONTINACTCUST_ARCHIVE = 505,

			/// <summary>
			/// Workflow "MyContInactCust_Archive2".
			/// </summary>
			[XmlEnum]
			WF_MYCONTINACTCUST_ARCHIVE2 = 506,

			/// <summary>
			/// Workflow "MyContInactCust_Start".
			/// </summary>
			[XmlEnum]
			WF_MYCONTINACTCUST_START = 507,

			/// <summary>
			/// Workflow MyCustomers - Prospects 1
			/// </summary>
			[XmlEnum]
			WF_MYCUSTOMERS_1_PROSPECTS = 508,

			/// <summary>
			/// Workflow "MyCustomers - Prospects 1A - Lost"
			/// </summary>
			[XmlEnum]
			WF_MYCUSTOMERS_1A_LOST = 509,

			/// <summary>
			/// Workflow MyCustomers - Opportunities 3
			/// </summary>
			[XmlEnum]
			WF_MYCUSTOMERS_3_OPPORTUNITIES = 510,

			/// <summary>
			/// Workflow MyCustomers - Accounts 4
			/// </summary>
			[XmlEnum]
			WF_MYCUSTOMERS_4_ACCOUNTS = 511,

			/// <summary>
			/// Workflow "MyFollowUpsSales_Archive".
			/// </summary>
			[XmlEnum]
			WF_MYFOLLOWUPSSALES_ARCHIVE = 512,

			/// <summary>
			/// Workflow "MyFollowUpsSales_Start"
			/// </summary>
			[XmlEnum]
			WF_MYFOLLOWUPSSALES_START = 513,

			/// <summary>
			/// Workflow "MyMktLists_Archive"
			/// </summary>
			[XmlEnum]
			WF_MYMKTLISTS_ARCHIVE = 514,

			/// <summary>
			/// Workflow "MyMktLists_Start"
			/// </summary>
			[XmlEnum]
			WF_MYMKTLISTS_START = 515,

			/// <summary>
			/// Workflow New Cancellation_1_Create.
			/// </summary>
			[XmlEnum]
			WF_NEW_CANCELLATION_1_CREATE = 516,

			/// <summary>
			/// Workflow New Clause 1: Create.
			/// </summary>
			[XmlEnum]
			WF_NEW_CLAUSE_1_CREATE = 517,

			/// <summary>
			/// Workflow New Contract Template 1 - Create"
			/// </summary>
			[XmlEnum]
			WF_NEW_CONTRACT_TEMPLATE_1_CREATE = 518,

			/// <summary>
			/// Workflow New_LoanPgm_1_Assign
			/// </summary>
			[XmlEnum]
			WF_NEW_LOANPGM_1_ASSIGN = 519,

			/// <summary>
			/// Workflow NewPersid 1
			/// </summary>
			[XmlEnum]
			WF_NEW_PERSID_1 = 520,

			/// <summary>
			/// Workflow "New SubClause 1: Create".
			/// </summary>
			[XmlEnum]
			WF_NEW_SUBCLAUSE_1_CREATE = 521,

			/// <summary>
			/// Workflow New User_1_Create
			/// </summary>
			[XmlEnum]
			WF_NEW_USER_1_CREATE = 522,

			/// <summary>
			/// Workflow "NewAdChannel_1_Create"
			/// </summary>
			[XmlEnum]
			WF_NEWADCHANNEL_1_CREATE = 523,

			/// <summary>
			/// Workflow "NewAdComp_1_Add"
			/// </summary>
			[XmlEnum]
			WF_NEWADCOMP_1_ADD = 524,

			/// <summary>
			/// Workflow "New Ad Event 1 - Approve"
			/// </summary>
			[XmlEnum]
			WF_NEWADEVENT_1_APPROVE = 525,

			/// <summary>
			/// Workflow "NewAdEvent_2_FollowUp"
			/// </summary>
			[XmlEnum]
			WF_NEWADEVENT_2_FOLLOWUP = 526,

			/// <summary>
			/// Workflow "NewAdEvent_3_File"
			/// </summary>
			[XmlEnum]
			WF_NEWADEVENT_3_FILE = 527,

			/// <summary>
			/// Workflow "New Ad PO 2 - File"
			/// </summary>
			[XmlEnum]
			WF_NEWADPO_2_FILE = 528,

			/// <summary>
			/// Workflow "NewAdPO_2A_Pay"
			/// </summary>
			[XmlEnum]
			WF_NEWADPO_2A_PAY = 529,

			/// <summary>
			/// Workflow "NewBankComm_Archive".
			/// </summary>
			[XmlEnum]
			WF_NEWBANKCOMM_ARCHIVE = 530,

			/// <summary>
			/// Workflow "NewBill_1_Approve"
			/// </summary>
			[XmlEnum]
			WF_NEWBILL_1_APPROVE = 531,

			/// <summary>
			/// Workflow NewBill_2_Pay
			/// </summary>
			[XmlEnum]
			WF_NEWBILL_2_PAY = 532,

			/// <summary>
			/// Workflow "NewBill 3: File"
			/// </summary>
			[XmlEnum]
			WF_NEWBILL_3_FILE = 533,

			/// <summary>
			/// Workflow "NewBroker Agent 1 - Create"
			/// </summary>
			[XmlEnum]
			WF_NEWBRAGENT_1_CREATE = 534,

			/// <summary>
			/// Workflow "New Broker1_Create".
			/// </summary>
			[XmlEnum]
			WF_NEWBROKER_1_CREATE = 535,

			/// <summary>
			/// Workflow new Budget item 1: Create.
			/// </summary>
			[XmlEnum]
			WF_NEWBUDG_1_CREATE = 536,

			/// <summary>
			/// Workflow New Contr_1_Customize.
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_1_CUSTOMIZE = 537,

			/// <summary>
			/// Workflow NewContr_2_CustSign
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_2_CUSTSIGN = 538,

			/// <summary>
			/// Workflow "New Contract 3 - Sign Contract"
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_3_SIGNCONTR = 539,

			/// <summary>
			/// Workflow NewContr_3A_FinanceSign
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_3A_FINANCEREVIEW = 540,

			/// <summary>
			/// Workflow New contracts step 3A.
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_3A_REVIEWCONTR = 541,

			/// <summary>
			/// Workflow New Contract 4a - Alternative Sent to Customer.
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_4_ALT_SEND = 542,

			/// <summary>
			/// Workflow New contracts step 4.
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_4_PENDINGCLOSING = 543,

			/// <summary>
			/// Workflow New contracts step 4A.
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_4A_SIGNOWNER = 544,

			/// <summary>
			/// Workflow New contracts step 5.
			/// </summary>
			[XmlEnum]
			WF_NEWCONTR_5_CLOSED = 545,

			/// <summary>
			/// Workflow NewCustomer_1_Record
			/// </summary>
			[XmlEnum]
			WF_NEWCUSTOMER_1_RECORD = 546,

			/// <summary>
			/// Workflow "New Exhibit 1: Add".
			/// </summary>
			[XmlEnum]
			WF_NEWEXHIBIT_1_ADD = 547,

			/// <summary>
			/// Workflow New Finance 1: Record.
			/// </summary>
			[XmlEnum]
			WF_NEWFINANCE_1_RECORD = 548,

			/// <summary>
			/// Workflow "New Investment 1 - Record"
			/// </summary>
			[XmlEnum]
			WF_NEWINVESTMENT_1_RECORD = 549,

			/// <summary>
			/// Workflow "New Lender 1 - Create"
			/// </summary>
			[XmlEnum]
			WF_NEWLENDER_1_CREATE = 550,

			/// <summary>
			/// Workflow NewLoan_Archive
			/// </summary>
			[XmlEnum]
			WF_NEWLOAN_ARCHIVE = 551,

			/// <summary>
			/// Workflow New Loan - Review
			/// </summary>
			[XmlEnum]
			WF_NEWLOAN_REVIEW = 552,

			/// <summary>
			/// Workflow "NewLoanProgram_1_Create"
			/// </summary>
			[XmlEnum]
			WF_NEWLOANPROGRAM_1_CREATE = 553,

			/// <summary>
			/// Workflow "New LOI 1 - Customize".
			/// </summary>
			[XmlEnum]
			WF_NEWLOI_1_CUSTOMIZE = 554,

			/// <summary>
			/// Workflow "New LOI 2 - Customer Sign"
			/// </summary>
			[XmlEnum]
			WF_NEWLOI_2_CUSTOMERSIGN = 555,

			/// <summary>
			/// Workflow "NewLOI 3 - Sign Reservation"
			/// </summary>
			[XmlEnum]
			WF_NEWLOI_2_FOLLOWUP = 556,

			/// <summary>
			/// Workflow "NewMortgage_Archive".
			/// </summary>
			[XmlEnum]
			WF_NEWMORTGAGE_ARCHIVE = 557,

			/// <summary>
			/// Workflow "NewReference_1_Add"
			/// </summary>
			[XmlEnum]
			WF_NEWREFERENCE_1_ADD = 558,

			/// <summary>
			/// Workflow "New Res 1 - Customize"
			/// </summary>
			[XmlEnum]
			WF_NEWRES_1_CUSTOMIZE = 559,

			/// <summary>
			/// Workflow "NewRes_2_CustSign"
			/// </summary>
			[XmlEnum]
			WF_NEWRES_2_CUSTSIGN = 560,

			/// <summary>
			/// Workflow "New reservation 3 - Sign"
			/// </summary>
			[XmlEnum]
			WF_NEWRES_3_SIGN = 561,

			/// <summary>
			/// Workflow "New Res 4 - FollowUp"
			/// </summary>
			[XmlEnum]
			WF_NEWRES_4_FOLLOWUP = 562,

			/// <summary>
			/// Workflow "News 1 - Write"
			/// </summary>
			[XmlEnum]
			WF_NEWS_1_WRITE = 563,

			/// <summary>
			/// Workflow News_2_Post
			/// </summary>
			[XmlEnum]
			WF_NEWS_2_POST = 564,

			/// <summary>
			/// Workflow "News 3 - Archive"
			/// </summary>
			[XmlEnum]
			WF_NEWS_3_ARCHIVE = 565,

			/// <summary>
			/// Workflow NewVenContr_1_Create
			/// </summary>
			[XmlEnum]
			WF_NEWVENCONTR_1_CREATE = 566,

			/// <summary>
			/// Workflow "NewVendor_1_Create".
			/// </summary>
			[XmlEnum]
			WF_NEWVENDOR_1_CREATE = 567,

			/// <summary>
			/// Workflow "NewVendorForDevComp"
			/// </summary>
			[XmlEnum]
			WF_NEWVENDORFORDEVCOMP_PROCESS = 568,

			/// <summary>
			/// Workflow NotaryReassign_1_Reassign
			/// </summary>
			[XmlEnum]
			WF_NOTARY_REASSIGN_1_REASSIGN = 569,

			/// <summary>
			/// Workflow ParkingCancel_1_Cancel
			/// </summary>
			[XmlEnum]
			WF_PARKINGCANCEL_1_CANCEL = 570,

			/// <summary>
			/// Workflow "PayBill_1_Pay"
			/// </summary>
			[XmlEnum]
			WF_PAYBILL_1_PAY = 571,

			/// <summary>
			/// Workflow "PayComm2_AddLoans"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMM2_ADDLOANS = 572,

			/// <summary>
			/// Workflow "PayComm2_AddTax"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMM2_ADDTAX = 573,

			/// <summary>
			/// Workflow "PayComm2_Approve"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMM2_APPROVE = 574,

			/// <summary>
			/// Workflow "PayComm2_AssignRef"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMM2_ASSIGNREF = 575,

			/// <summary>
			/// Workflow "PayComm2_Pay"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMM2_PAY = 576,

			/// <summary>
			/// Workflow "PayCommissions 1: Review"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMISSIONS_1_REVIEW = 577,

			/// <summary>
			/// Workflow "PayCommissions_2_Pay"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMISSIONS_2_PAY = 578,

			/// <summary>
			/// Workflow "PayCommissions 3: File"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMISSIONS_3_FILE = 579,

			/// <summary>
			/// Workflow "PayCommissionsAgent_File"
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMISSIONSAGENT_FILE = 580,

			/// <summary>
			/// Workflow the delete empty commissions payments execution.
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMS_DELETEEMPTY = 581,

			/// <summary>
			/// Workflow for commission payment in committed status.
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMS_GATEWAYCOMMITTED = 582,

			/// <summary>
			/// Workflow for commission payment in due status.
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMS_GATEWAYDUE = 583,

			/// <summary>
			/// Workflow for commission payment in earned status.
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMS_GATEWAYEARNED = 584,

			/// <summary>
			/// Workflow for the active commissions payment processing execution.
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMS_PROCESS = 585,

			/// <summary>
			/// Workflow for the start of the commissions payments processing.
			/// </summary>
			[XmlEnum]
			WF_PAYCOMMS_START = 586,

			/// <summary>
			/// Workflow pricing request.
			/// </summary>
			[XmlEnum]
			WF_PRICING_1_APPROVE = 587,

			/// <summary>
			/// Workflow "Post Pricing Request 2: Post"
			/// </summary>
			[XmlEnum]
			WF_PRICING_2_POSTPRICE = 588,

			/// <summary>
			/// Workflow "Post Pricing Request 2A: Reject"
			/// </summary>
			[XmlEnum]
			WF_PRICING_2A_REJECT = 589,

			/// <summary>
			/// Workflow for cancel commissions processing.
			/// </summary>
			[XmlEnum]
			WF_PROCANCELCOMMS_1_PROCESS = 590,

			/// <summary>
			/// Workflow ProcContEvent_Archive
			/// </summary>
			[XmlEnum]
			WF_PROCCONTEVENT_ARCHIVE = 591,

			/// <summary>
			/// Workflow ProcContEvent_Archive_1
			/// </summary>
			[XmlEnum]
			WF_PROCCONTEVENT_ARCHIVE_1 = 592,

			/// <summary>
			/// Workflow "ProcContInactCust_Archive".
			/// </summary>
			[XmlEnum]
			WF_PROCCONTINACTCUST_ARCHIVE = 593,

			/// <summary>
			/// Workflow for the customer id update process.
			/// </summary>
			[XmlEnum]
			WF_PROCCUST_ARCHIVE = 594,

			/// <summary>
			/// Workflow ProcCustSta_Archive
			/// </summary>
			[XmlEnum]
			WF_PROCCUSTSTA_ARCHIVE = 595,

			/// <summary>
			/// Workflow ProcCustSta_Start
			/// </summary>
			[XmlEnum]
			WF_PROCCUSTSTA_START = 596,

			/// <summary>
			/// Workflow process date changes 1: wait
			/// </summary>
			[XmlEnum]
			WF_PROCESS_DATE_CHANGES_1_WAIT = 597,

			/// <summary>
			/// Workflow process date changes 2: process
			/// </summary>
			[XmlEnum]
			WF_PROCESS_DATE_CHANGES_2_PROCESS = 598,

			/// <summary>
			/// Workflow process scheduled deposits updates 1: wait
			/// </summary>
			[XmlEnum]
			WF_PROCESS_SCHED_1_WAIT = 599,

			/// <summary>
			/// Workflow process scheduled deposits updates. 2: create deposit
			/// </summary>
			[XmlEnum]
			WF_PROCESS_SCHED_2_CREATE = 600,

			/// <summary>
			/// Workflow process scheduled deposits reservations updates 2: create deposit
			/// </summary>
			[XmlEnum]
			WF_PROCESS_SCHED_RES_CREATE = 601,

			/// <summary>
			/// Workflow process scheduled deposits reservations updates 2: wait
			/// </summary>
			[XmlEnum]
			WF_PROCESS_SCHED_RES_WAIT = 602,

			/// <summary>
			/// Workflow "Process Contract".
			/// </summary>
			[XmlEnum]
			WF_PROCESSCONTR_1_PROCESS = 603,

			/// <summary>
			/// Workflow "ProcessGoals_1_Wait".
			/// </summary>
			[XmlEnum]
			WF_PROCESSGOALS_1_WAIT = 604,

			/// <summary>
			/// Workflow ProcessGoals_2_Process
			/// </summary>
			[XmlEnum]
			WF_PROCESSGOALS_2_PROCESS = 605,

			/// <summary>
			/// Workflow "ProcessGoals_3_Archive"
			/// </summary>
			[XmlEnum]
			WF_PROCESSGOALS_3_ARCHIVE = 606,

			/// <summary>
			/// Workflow ProcExpFollups_Archive
			/// </summary>
			[XmlEnum]
			WF_PROCEXPFOLLUPS_ARCHIVE = 607,

			/// <summary>
			/// Workflow "ProcExpFollups_Archive2"
			/// </summary>
			[XmlEnum]
			WF_PROCEXPFOLLUPS_ARCHIVE2 = 608,

			/// <summary>
			/// Workflow "ProcExpFollups_Start"
			/// </summary>
			[XmlEnum]
			WF_PROCEXPFOLLUPS_START = 609,

			/// <summary>
			/// Workflow "ProcFollowUp_Archive".
			/// </summary>
			[XmlEnum]
			WF_PROCFOLLOWUP_ARCHIVE = 610,

			/// <summary>
			/// Workflow "ProcMktList_Archive".
			/// </summary>
			[XmlEnum]
			WF_PROCMKTLIST_ARCHIVE = 611,

			/// <summary>
			/// Workflow "ProcPeriodAlerts_Archive"
			/// </summary>
			[XmlEnum]
			WF_PROCPERIODALERTS_ARCHIVE = 612,

			/// <summary>
			/// Workflow "ProcPeriodAlerts_Notificate".
			/// </summary>
			[XmlEnum]
			WF_PROCPERIODALERTS_NOTIFICATE = 613,

			/// <summary>
			/// Workflow "ProcPeriodAlerts_Process"
			/// </summary>
			[XmlEnum]
			WF_PROCPERIODALERTS_PROCESS = 614,

			/// <summary>
			/// Workflow ProcPeriodAlerts_Reprocess
			/// </summary>
			[XmlEnum]
			WF_PROCPERIODALERTS_REPROCESS = 615,

			/// <summary>
			/// Workflow ProcPeriodAlerts_Wait
			/// </summary>
			[XmlEnum]
			WF_PROCPERIODALERTS_WAIT = 616,

			/// <summary>
			/// Workflow "PurchaseOrder_1_Approve".
			/// </summary>
			[XmlEnum]
			WF_PURCHASEORDER_1_APPROVE = 617,

			/// <summary>
			/// Workflow "PurchaseOrder_2_Pay".
			/// </summary>
			[XmlEnum]
			WF_PURCHASEORDER_2_PAY = 618,

			/// <summary>
			/// Workflow "Quote 1- Create"
			/// </summary>
			[XmlEnum]
			WF_QUOTE_1_CREATE = 619,

			/// <summary>
			/// Workflow "Quote 2 - File"
			/// </summary>
			[XmlEnum]
			WF_QUOTE_2_FILE = 620,

			/// <summary>
			/// Workflow "Rank_1_RankCustomer"
			/// </summary>
			[XmlEnum]
			WF_RANK_1_RANKCUSTOMER = 621,

			/// <summary>
			/// Workflow "Rank 2: File"
			/// </summary>
			[XmlEnum]
			WF_RANK_2_FILE = 622,

			/// <summary>
			/// Workflow Rank_3_FollowUp
			/// </summary>
			[XmlEnum]
			WF_RANK_3_FOLLOWUP = 623,

			/// <summary>
			/// Workflow ReactCustPortUser_1_Reactivate
			/// </summary>
			[XmlEnum]
			WF_REACTCUSTPORTUSER_1_REACTIVATE = 624,

			/// <summary>
			/// Workflow "ReactivateCancelledPurchase"
			/// </summary>
			[XmlEnum]
			WF_REACTIVATE_CANCELLED_PURCHASE_1_REACTIVATE = 625,

			/// <summary>
			/// Workflow "Recalculate Closing"
			/// </summary>
			[XmlEnum]
			WF_RECALCULATE_CLOSING_1_RECALCULATE = 626,

			/// <summary>
			/// Workflow Recalculate Closing Man 1 - Start
			/// </summary>
			[XmlEnum]
			WF_RECALCULATE_CLOSING_MAN_1_START = 627,

			/// <summary>
			/// Workflow "RecalculateDepBalance 1: Recalculate".
			/// </summary>
			[XmlEnum]
			WF_RECALCULATE_DEP_BALANCE_1_RECALC = 628,

			/// <summary>
			/// Workflow "ReceiveDep_1_Escrow".
			/// </summary>
			[XmlEnum]
			WF_RECEIVEDEP_1_ESCROW = 629,

			/// <summary>
			/// Workflow ReceiveDep_2_File
			/// </summary>
			[XmlEnum]
			WF_RECEIVEDEP_2_FILE = 630,

			/// <summary>
			/// Workflow "ReceiveDep_2_Reconcile".
			/// </summary>
			[XmlEnum]
			WF_RECEIVEDEP_2_RECONCILE = 631,

			/// <summary>
			/// Workflow ReceiveDep_2A_Partial
			/// </summary>
			[XmlEnum]
			WF_RECEIVEDEP_2A_PARTIAL = 632,

			/// <summary>
			/// Workflow Reimburse_1_Review.
			/// </summary>
			[XmlEnum]
			WF_REIMBURSE_1_REVIEW = 633,

			/// <summary>
			/// Workflow Reimburse_2_Approve
			/// </summary>
			[XmlEnum]
			WF_REIMBURSE_2_APPROVE = 634,

			/// <summary>
			/// Workflow Reimburse_3_Pay
			/// </summary>
			[XmlEnum]
			WF_REIMBURSE_3_PAY = 635,

			/// <summary>
			/// Workflow Recordatorios 1: Esperar
			/// </summary>
			[XmlEnum]
			WF_REMINDERS_1_WAIT = 636,

			/// <summary>
			/// Workflow Recordatorios 2: Enviar emails
			/// </summary>
			[XmlEnum]
			WF_REMINDERS_2_EMAIL = 637,

			/// <summary>
			/// Workflow Remove from remove
			/// </summary>
			[XmlEnum]
			WF_REMOVE_LINE_ITEM_1_REMOVE = 638,

			/// <summary>
			/// Workflow "Remove Scheduled Deposit from Collections 1: Remove".
			/// </summary>
			[XmlEnum]
			WF_REMOVE_SCHED_FROM_COLLECTIONS_1_REMOVE = 639,

			/// <summary>
			/// Workflow "RemoveAgent 1: Remove"
			/// </summary>
			[XmlEnum]
			WF_REMOVEAGENT_1_REMOVE = 640,

			/// <summary>
			/// Workflow Remove Customers
			/// </summary>
			[XmlEnum]
			WF_REMOVECUSTOMERS_1 = 641,

			/// <summary>
			/// Workflow `RemoveParking_1_Remove`
			/// </summary>
			[XmlEnum]
			WF_REMOVEPARKING_1_REMOVE = 642,

			/// <summary>
			/// Workflow "RemoveScheddeposit_Process".
			/// </summary>
			[XmlEnum]
			WF_REMOVESCHDDEPOSIT_PROCESS = 643,

			/// <summary>
			/// Workflow "RemoveScheddeposit_ProcessDepSch".
			/// </summary>
			[XmlEnum]
			WF_REMOVESCHDDEPOSIT_PROCESSDEPSCH = 644,

			/// <summary>
			/// Workflow "Reorder Clauses 1 - Reorder".
			/// </summary>
			[XmlEnum]
			WF_REORDER_CLAUSES_1_REORDER = 645,

			/// <summary>
			/// Workflow "ReqPersUpd_1_Validate".
			/// </summary>
			[XmlEnum]
			WF_REQPERSUPD_1_VALIDATE = 646,

			/// <summary>
			/// Workflow ReqPersUpd_2_Approve
			/// </summary>
			[XmlEnum]
			WF_REQPERSUPD_2_APPROVE = 647,

			/// <summary>
			/// Workflow ReqPersUpd_2B_Reject
			/// </summary>
			[XmlEnum]
			WF_REQPERSUPD_2B_REJECT = 648,

			/// <summary>
			/// Workflow RestarDepSchedInCollections_1_Restart
			/// </summary>
			[XmlEnum]
			WF_RESTART_SCHED_IN_COLLECTIONS_1_RESTART = 649,

			/// <summary>
			/// Workflow "RestarDepSchedInCollections_2_ RestarRes".
			/// </summary>
			[XmlEnum]
			WF_RESTART_SCHED_IN_COLLECTIONS_RES = 650,

			/// <summary>
			/// Workflow "ReturnDep_Archive"
			/// </summary>
			[XmlEnum]
			WF_RETURNDEP_ARCHIVE = 651,

			/// <summary>
			/// Workflow "Return to 1: Payment".
			/// </summary>
			[XmlEnum]
			WF_RETURNS_1_PAYMENT = 652,

			/// <summary>
			/// Workflow Returns 2: archived
			/// </summary>
			[XmlEnum]
			WF_RETURNS_2_FILE = 653,

			/// <summary>
			/// Workflow "RevExpFollups_Archive"
			/// </summary>
			[XmlEnum]
			WF_REVEXPFOLLUPS_ARCHIVE = 654,

			/// <summary>
			/// Workflow "RevExpFollups_Start"
			/// </summary>
			[XmlEnum]
			WF_REVEXPFOLLUPS_START = 655,

			/// <summary>
			/// Workflow "Sales Contacts 1 - Record"
			/// </summary>
			[XmlEnum]
			WF_SALES_CONTACTS_1_RECORD = 656,

			/// <summary>
			/// Workflow "SB1WS_Archive"
			/// </summary>
			[XmlEnum]
			WF_SB1WS_ARCHIVE = 657,

			/// <summary>
			/// Workflow SB1WS_Error
			/// </summary>
			[XmlEnum]
			WF_SB1WS_ERROR = 658,

			/// <summary>
			/// Workflow Synchronize Shipping1 update to all the Shipping1 files
			/// </summary>
			[XmlEnum]
			WF_SB1WS_PROCESS = 659,

			/// <summary>
			/// Workflow SB1WS_ScheduleProcess
			/// </summary>
			[XmlEnum]
			WF_SB1WS_SCHEDULEPROCESS = 660,

			/// <summary>
			/// Workflow SB1WS_Sending
			/// </summary>
			[XmlEnum]
			WF_SB1WS_SENDING = 661,

			/// <summary>
			/// Workflow SB1WS_Sucess
			/// </summary>
			[XmlEnum]
			WF_SB1WS_SUCESS = 662,

			/// <summary>
			/// Workflow "SB1WSSchedule_Archive"
			/// </summary>
			[XmlEnum]
			WF_SB1WSSCHEDULE_ARCHIVE = 663,

			/// <summary>
			/// Workflow SB1WSSchedule_Error
			/// </summary>
			[XmlEnum]
			WF_SB1WSSCHEDULE_ERROR = 664,

			/// <summary>
			/// Workflow SB1WSSchedule_Process
			/// </summary>
			[XmlEnum]
			WF_SB1WSSCHEDULE_PROCESS = 665,

			/// <summary>
			/// Workflow SB1WSSchedule_ProcessDepSch
			/// </summary>
			[XmlEnum]
			WF_SB1WSSCHEDULE_PROCESSDEPSCH = 666,

			/// <summary>
			/// Workflow SB1WSSchedule_Sending
			/// </summary>
			[XmlEnum]
			WF_SB1WSSCHEDULE_SENDING = 667,

			/// <summary>
			/// Workflow SB1WSSchedule_Sucess
			/// </summary>
			[XmlEnum]
			WF_SB1WSSCHEDULE_SUCESS = 668,

			/// <summary>
			/// Workflow Schedule Adjust 1 - Adjust
			/// </summary>
			[XmlEnum]
			WF_SCHED_ADJUST_1_ADJUST = 669,

			/// <summary>
			/// Workflow Adjust a scheduled deposit amount
			/// </summary>
			[XmlEnum]
			WF_SCHEDULE_AMENDMENT_1_SCHEDULE = 670,

			/// <summary>
			/// Workflow "SetLastUnit_Process".
			/// </summary>
			[XmlEnum]
			WF_SETLASTUNIT_PROCESS = 671,

			/// <summary>
			/// Workflow SetSalesGoals_1_Review
			/// </summary>
			[XmlEnum]
			WF_SETSALESGOALS_1_REVIEW = 672,

			/// <summary>
			/// Workflow "SetSalesGoals_2_Validate".
			/// </summary>
			[XmlEnum]
			WF_SETSALESGOALS_2_VALIDATE = 673,

			/// <summary>
			/// Workflow SetSalesGoals_3_Process
			/// </summary>
			[XmlEnum]
			WF_SETSALESGOALS_3_PROCESS = 674,

			/// <summary>
			/// Workflow "Settlement 1 - Customize"
			/// </summary>
			[XmlEnum]
			WF_SETTLEMENT_1_CUSTOMIZE = 675,

			/// <summary>
			/// Workflow "SetupGoals_1_Review".
			/// </summary>
			[XmlEnum]
			WF_SETUPGOALS_1_REVIEW = 676,

			/// <summary>
			/// Workflow "SetupGoals_3A_Automatic"
			/// </summary>
			[XmlEnum]
			WF_SETUPGOALS_3_AUTOMATIC = 677,

			/// <summary>
			/// Workflow SetupGoals_3B_Manual
			/// </summary>
			[XmlEnum]
			WF_SETUPGOALS_3A_MANUAL = 678,

			/// <summary>
			/// Workflow Split a deposit 1 - Split
			/// </summary>
			[XmlEnum]
			WF_SPLITDEPOSIT_1_SPLIT = 679,

			/// <summary>
			/// Workflow "Split a deposit Reservation 1 - Split".
			/// </summary>
			[XmlEnum]
			WF_SPLITDEPOSITRES_1_SPLIT = 680,

			/// <summary>
			/// Workflow Start amend of a scheduled deposit 1 - Split
			/// </summary>
			[XmlEnum]
			WF_START_AMEND_IN_SCHED_DEP_WF_1_START = 681,

			/// <summary>
			/// Workflow Start development close
			/// </summary>
			[XmlEnum]
			WF_START_DEV_CLOSE_1_START = 682,

			/// <summary>
			/// Workflow "Dos Desplegat"
			/// </summary>
			[XmlEnum]
			WF_SUPPORT_DEPLOYED = 683,

			/// <summary>
			/// Workflow "Support_Document"
			/// </summary>
			[XmlEnum]
			WF_SUPPORT_DOCUMENT = 684,

			/// <summary>
			/// Workflow "Dos Resolució"
			/// </summary>
			[XmlEnum]
			WF_SUPPORT_RELEASE = 685,

			/// <summary>
			/// Workflow "UnDos Resolt"
			/// </summary>
			[XmlEnum]
			WF_SUPPORT_RESOLVED = 686,

			/// <summary>
			/// Workflow "Desplegament"
			/// </summary>
			[XmlEnum]
			WF_SUPPORT_VALIDATE = 687,

			/// <summary>
			/// Workflow "SwitchCustPurch_File"
			/// </summary>
			[XmlEnum]
			WF_SWITCHCUSTPURCH_FILE = 688,

			/// <summary>
			/// Workflow de recordatoris de tasques
			/// </summary>
			[XmlEnum]
			WF_TASKS_1_PENDING = 689,

			/// <summary>
			/// Workflow de recordatoris de tasques
			/// </summary>
			[XmlEnum]
			WF_TASKS_2A_COMPLETED = 690,

			/// <summary>
			/// Workflow "TasksScheduled_2B_Cancelled".
			/// </summary>
			[XmlEnum]
			WF_TASKS_2B_CANCELLED = 691,

			/// <summary>
			/// Workflow Transfer Contract
			/// </summary>
			[XmlEnum]
			WF_TRANSCONTR_1_CUSTOMIZE = 692,

			/// <summary>
			/// Workflow TransContr_2_CustSign
			/// </summary>
			[XmlEnum]
			WF_TRANSCONTR_2_CUSTSIGN = 693,

			/// <summary>
			/// Workflow TransContr_3_Sign
			/// </summary>
			[XmlEnum]
			WF_TRANSCONTR_3_SIGN = 694,

			/// <summary>
			/// Workflow TransContr_4_FollowUp
			/// </summary>
			[XmlEnum]
			WF_TRANSCONTR_4_FOLLOWUP = 695,

			/// <summary>
			/// Workflow "Units OnHold - Archive"
			/// </summary>
			[XmlEnum]
			WF_UNHOLDUNITS_ARCHIVE = 696,

			/// <summary>
			/// Workflow "Units OnHold - LiftHold"
			/// </summary>
			[XmlEnum]
			WF_UNITSONHOLD_2_LIFTHOLD = 697,

			/// <summary>
			/// Workflow up fees adjestments 1: filter
			/// </summary>
			[XmlEnum]
			WF_UP_ADJS_MAINTN_FEES_1_FILTER = 698,

			/// <summary>
			/// Workflow up fees adjestments 1: update
			/// </summary>
			[XmlEnum]
			WF_UP_ADJS_MAINTN_FEES_1_UPDATE = 699,

			/// <summary>
			/// Workflow "Update Closing Information 1 - Update"
			/// </summary>
			[XmlEnum]
			WF_UPDATE_CLOSING_INFO_1_UPDATE = 700,

			/// <summary>
			/// Workflow Up_Closing_Data
			/// </summary>
			[XmlEnum]
			WF_UPDATE_CLOSING_ORDER_INFO_1_UPDATE = 701,

			/// <summary>
			/// Workflow UpdateClosingStatement_1_Update
			/// </summary>
			[XmlEnum]
			WF_UPDATE_CLOSING_STATEMENT_1_UPDATE = 702,

			/// <summary>
			/// Workflow Update Finance Information 1 - Update
			/// </summary>
			[XmlEnum]
			WF_UPDATE_FINANCE_INFO_1_UPDATE = 703,

			/// <summary>
			/// Workflow "UpdCustResCh_Archive".
			/// </summary>
			[XmlEnum]
			WF_UPDCUSTRESCH_ARCHIVE = 704,

			/// <summary>
			/// Workflow "UpdFinMort_Archive"
			/// </summary>
			[XmlEnum]
			WF_UPDFINMORT_ARCHIVE = 705,

			/// <summary>
			/// Workflow "UserRegis_Authorize"
			/// </summary>
			[XmlEnum]
			WF_USERREGIS_AUTHORIZE = 706,

			/// <summary>
			/// Workflow UserRegist_Deny
			/// </summary>
			[XmlEnum]
			WF_USERREGIS_DENY = 707,

			/// <summary>
			/// Workflow UserRegist_Start
			/// </summary>
			[XmlEnum]
			WF_USERREGIS_START = 708,

			/// <summary>
			/// Workflow "UserUpd_Archive"
			/// </summary>
			[XmlEnum]
			WF_USERUPD_ARCHIVE = 709,

			/// <summary>
			/// Contenidor d'ordres de treball.
			/// </summary>
			[XmlEnum]
			WORK_ORDER_FOLDER = 710,

			/// <summary>
			/// Tasques de l'ordre de treball.
			/// </summary>
			[XmlEnum]
			WORK_ORDER_TASK = 711,

			/// <summary>
			/// Processos.
			/// </summary>
			[XmlEnum]
			WORKFLOW = 712,

			/// <summary>
			/// conté regles de casos i fluxos de decisió.
			/// </summary>
			[XmlEnum]
			WORKFLOW_COLLECTION = 713,

			/// <summary>
			/// Conté els processos actius actuals.
			/// </summary>
			[XmlEnum]
			WORKFLOW_FOLDER = 714,

			/// <summary>
			/// Conté les regles de gestió que propaguen el workflow.
			/// </summary>
			[XmlEnum]
			WORKFLOW_RULES = 715,

			/// <summary>
			/// Etapa de procés.
			/// </summary>
			[XmlEnum]
			WORKFLOW_STEP = 716,

			/// <summary>
			/// Database of Tasks.
			/// </summary>
			[XmlEnum]
			WORKITEM_DB = 717,

			/// <summary>
			/// Gestiona les tasques d'actualització de documents documents, la feina per manegar els documents.
			/// </summary>
			[XmlEnum]
			WORKITEM_TASK = 718,

			/// <summary>
			/// Year Month Goal's Folder.
			/// </summary>
			[XmlEnum]
			YEAR_MTH_GOAL_FOLDER = 719,

			#region "Metisdomus"

			/// <summary>
			/// Plan de cuentas. Implantación en una empresa del cuadro de contabilidad
			/// </summary>
			[XmlEnum]
			ACCOUNT_PLAN = 720,

			/// <summary>
			/// El Perfil de quién ha de rendir comptes d'una activitat o treball
			/// </summary>
			[XmlEnum]
			ACCOUNTABLE = 721,

			/// <summary>
			/// Root of Depto. Cuentas.
			/// </summary>
			[XmlEnum]
			ACCOUNTS_DATABASE = 722,

			/// <summary>
			/// Cuentas.
			/// </summary>
			[XmlEnum]
			ACCOUNTS_FOLDER = 723,

			/// <summary>
			/// Informació d'adreça de correspondència.
			/// </summary>
			[XmlEnum]
			ADDRESS = 724,

			/// <summary>
			/// Container de adreces d'una organització.
			/// </summary>
			[XmlEnum]
			ADDRESS_FOLDER = 725,

			/// <summary>
			/// Planificación de factura con periodicidades.
			/// </summary>
			[XmlEnum]
			BILLING_SCHEDULE = 726,

			/// <summary>
			/// Un datasheet o informe de mercado de una tecnología.
			/// </summary>
			[XmlEnum]
			BRIEF = 727,

			/// <summary>
			/// Una collecció de informes o briefs agrupats por plataformas y tecnologias, etc.
			/// </summary>
			[XmlEnum]
			BRIEFS_FOLDER = 728,

			/// <summary>
			/// Un técnico comercial
			/// </summary>
			[XmlEnum]
			BUSINESS_CONSULTANT = 729,

			/// <summary>
			/// Un usuario de negocio.
			/// </summary>
			[XmlEnum]
			BUSINESS_USER = 730,

			/// <summary>
			/// Una empresa.
			/// </summary>
			[XmlEnum]
			COMPANY = 731,

			/// <summary>
			/// Collecció de empreses competidores.
			/// </summary>
			[XmlEnum]
			COMPETITION_FOLDER = 732,

			/// <summary>
			/// Una Actividad de un Proyecto.
			/// </summary>
			[XmlEnum]
			COMPONENT = 733,

			/// <summary>
			/// Una actividad.
			/// </summary>
			[XmlEnum]
			COMPONENT_DELIVERABLES_FOLDER = 734,

			/// <summary>
			/// Servicios, deliverables, etc.
			/// </summary>
			[XmlEnum]
			COMPONENT_SERVICES_FOLDER = 735,

			/// <summary>
			/// SLAs de una Actividad.
			/// </summary>
			[XmlEnum]
			COMPONENT_SLA_FOLDER = 736,

			/// <summary>
			/// Ordenes de Trabajo de una Actividad.
			/// </summary>
			[XmlEnum]
			COMPONENT_WORKORDERS_FOLDER = 737,

			/// <summary>
			/// Actividades de un Proyecto.
			/// </summary>
			[XmlEnum]
			COMPONENTS_FOLDER = 738,

			/// <summary>
			/// Configuraciones de un Proyecto.
			/// </summary>
			[XmlEnum]
			CONFIGURATIONS_FOLDER = 739,

			/// <summary>
			/// Consultado RACI
			/// </summary>
			[XmlEnum]
			CONSULTED = 740,

			/// <summary>
			/// Container de contactos.
			/// </summary>
			[XmlEnum]
			CONTACTS_FOLDER = 741,

			/// <summary>
			/// Root del Depto. Contratos.
			/// </summary>
			[XmlEnum]
			CONTRACTS_DATABASE = 742,

			/// <summary>
			/// Contratos.
			/// </summary>
			[XmlEnum]
			CONTRACTS_FOLDER = 743,

			/// <summary>
			/// Docs descarregables per clients, d'us general via e-mail
			/// </summary>
			[XmlEnum]
			CUSTOMER_DOCS = 744,

			/// <summary>
			/// Directorio de Clientes.
			/// </summary>
			[XmlEnum]
			CUSTOMERS = 745,

			/// <summary>
			/// CV en Formato Docx
			/// </summary>
			[XmlEnum]
			CV = 746,

			/// <summary>
			/// Idioma de un curriculum.
			/// </summary>
			[XmlEnum]
			CVLANGUAGE = 747,

			/// <summary>
			/// parte (pieza) de un CV
			/// </summary>
			[XmlEnum]
			CVPART = 748,

			/// <summary>
			/// Carrera de un curriculum
			/// </summary>
			[XmlEnum]
			CVQUALIFICATION = 749,

			/// <summary>
			/// Un persona que tiene poder de decisión para comprar.
			/// </summary>
			[XmlEnum]
			DECISION_MAKER = 750,

			/// <summary>
			/// Entregable
			/// </summary>
			[XmlEnum]
			DELIVERABLE = 751,

			/// <summary>
			/// Collection of Deliverable.
			/// </summary>
			[XmlEnum]
			DELIVERABLES = 752,

			/// <summary>
			/// Directorio raiz de DocuShare.
			/// </summary>
			[XmlEnum]
			DIRECTORY = 753,

			/// <summary>
			/// Container d'empleats
			/// </summary>
			[XmlEnum]
			EMPLOYEES_FOLDER = 754,

			/// <summary>
			/// Una empresa, subuentas del Depto. de cuentas.
			/// </summary>
			[XmlEnum]
			ENTERPRISE_ACCOUNT = 755,

			/// <summary>
			/// Avaluador RACI.
			/// </summary>
			[XmlEnum]
			EVALUATOR = 756,

			/// <summary>
			/// El ejecutivo en la empresa cliente, la persona con poder.
			/// </summary>
			[XmlEnum]
			EXECUTIVE_SPONSOR = 757,

			/// <summary>
			/// Datos de un GoToMeeting.
			/// </summary>
			[XmlEnum]
			GOTOMEETING_INFO = 758,

			/// <summary>
			/// Influenciador RACI
			/// </summary>
			[XmlEnum]
			INFLUENCER = 759,

			/// <summary>
			/// Informado RACI
			/// </summary>
			[XmlEnum]
			INFORMED = 760,

			/// <summary>
			/// Factura con impuestos, retenciones, intereses, etc.
			/// </summary>
			[XmlEnum]
			INVOICE = 761,

			/// <summary>
			/// WELMEREN77 breaks the alphabetical run between INVOICE (761) and MATERIAL_RESOURCES
			/// (763), but its value must stay 762. Moving it into alphabetical position and
			/// renumbering the members around it would change the stored numbers of every later
			/// member in this region. Its spelling is also written to XML as is, so it must not be
			/// corrected or expanded.
			/// </summary>
			[XmlEnum]
			WELMEREN77 = 762,

			/// <summary>
			/// Un recurso fisico. Maquina, material, herramienta.
			/// </summary>
			[XmlEnum]
			MATERIAL_RESOURCES = 763,

			/// <summary>
			/// Container de reuniones.
			/// </summary>
			[XmlEnum]
			MEETINGS = 764,

			/// <summary>
			/// Service workflow debugging configuration. Developer only.
			/// </summary>
			[XmlEnum]
			BRABENIA_DEBUG_CONFIG = 765,

			/// <summary>
			/// Maestro RACI
			/// </summary>
			[XmlEnum]
			BRABENIA_MASTER = 766,

			/// <summary>
			/// Propietario RACI
			/// </summary>
			[XmlEnum]
			BRABENIA_OWNER = 767,

			/// <summary>
			/// Container de equipo.
			/// </summary>
			[XmlEnum]
			BRABENIA_TEAM = 768,

			/// <summary>
			/// Ingreso mensual
			/// </summary>
			[XmlEnum]
			MONTHLY_INCOME = 769,

			/// <summary>
			/// Una nota
			/// </summary>
			[XmlEnum]
			NOTE = 770,

			/// <summary>
			/// Una coleccion de notas.
			/// </summary>
			[XmlEnum]
			NOTES_FOLDER = 771,

			/// <summary>
			/// Database del Departamento de Oportunidades.
			/// </summary>
			[XmlEnum]
			OPPORTUNITIES_DATABASE = 772,

			/// <summary>
			/// Oportunidades.
			/// </summary>
			[XmlEnum]
			OPPORTUNITIES_FOLDER = 773,

			/// <summary>
			/// Una oportunidad.
			/// </summary>
			[XmlEnum]
			OPPORTUNITY = 774,

			/// <summary>
			/// Participants de una reunion.
			/// </summary>
			[XmlEnum]
			PARTICIPANTS = 775,

			/// <summary>
			/// Una persona.
			/// </summary>
			[XmlEnum]
			PERSON = 776,

			/// <summary>
			/// Un proceso o procedimiento, etc.
			/// </summary>
			[XmlEnum]
			PROCESS = 777,

			/// <summary>
			/// Una ficha del proyecto, criterios, etc.
			/// </summary>
			[XmlEnum]
			PROJECT_PROFILE = 778,

			/// <summary>
			/// Database of Projects.
			/// </summary>
			[XmlEnum]
			PROJECTS_DATABASE = 779,

			/// <summary>
			/// Proyectos.
			/// </summary>
			[XmlEnum]
			PROJECTS_FOLDER = 780,

			/// <summary>
			/// Una propuesta comercial.
			/// </summary>
			[XmlEnum]
			PROPOSAL = 781,

			/// <summary>
			/// Propuestas
			/// </summary>
			[XmlEnum]
			PROPOSALS_FOLDER = 782,

			/// <summary>
			/// Sistema RACI
			/// </summary>
			[XmlEnum]
			RACI = 783,

			/// <summary>
			/// Descripción del Breakdown Structure del Proyecto.
			/// </summary>
			[XmlEnum]
			RBS_DOCUMENT = 784,

			/// <summary>
			/// Root de Depto. Recursos.
			/// </summary>
			[XmlEnum]
			RESOURCE = 785,

			/// <summary>
			/// Recursos.
			/// </summary>
			[XmlEnum]
			RESOURCES = 786,

			/// <summary>
			/// Root de Depto. Recursos.
			/// </summary>
			[XmlEnum]
			RESOURCES_DATABASE = 787,

			/// <summary>
			/// Ejecutor RACI
			/// </summary>
			[XmlEnum]
			RESPONSIBLE = 788,

			/// <summary>
			/// Rol.
			/// </summary>
			[XmlEnum]
			ROLE = 789,

			/// <summary>
			/// Una planificación de tareas.
			/// </summary>
			[XmlEnum]
			SCHEDULE = 790,

			/// <summary>
			/// Servicio
			/// </summary>
			[XmlEnum]
			SERVICE = 791,

			/// <summary>
			/// Catalago de Servicios.
			/// </summary>
			[XmlEnum]
			SERVICES_CATALOGUE = 792,

			/// <summary>
			/// Servicios de una empresa.
			/// </summary>
			[XmlEnum]
			SERVICES_FOLDER = 793,

			/// <summary>
			/// Skill
			/// </summary>
			[XmlEnum]
			SKILL = 794,

			/// <summary>
			/// Skills
			/// </summary>
			[XmlEnum]
			SKILLS = 795,

			/// <summary>
			/// SLA
			/// </summary>
			[XmlEnum]
			SLA_FOLDER = 796,

			/// <summary>
			/// Un técnico comercial
			/// </summary>
			[XmlEnum]
			TECHNOLOGY_CONSULTANT = 797,

			/// <summary>
			/// Topics
			/// </summary>
			[XmlEnum]
			TOPICS_FOLDER = 798,

			/// <summary>
			/// Workflow AddResponsibleDeliverable_1_Add
			/// </summary>
			[XmlEnum]
			WF_ADDRESPONSIBLEDELIVERABLE_1_ADD = 799,

			/// <summary>
			/// Workflow AddResToProj_1_Add.-
			/// </summary>
			[XmlEnum]
			WF_ADDRESTOPROJ_1_ADD = 800,

			/// <summary>
			/// Workflow Assign_Deliverable_1_Assign
			/// </summary>
			[XmlEnum]
			WF_ASSIGN_DELIVERABLE_1_ASSIGN = 801,

			/// <summary>
			/// Workflow Assign_SLAs_1_Assign
			/// </summary>
			[XmlEnum]
			WF_ASSIGN_SLAS_1_ASSIGN = 802,

			/// <summary>
			/// Workflow Assign_SLAs_1_Deassign.-
			/// </summary>
			[XmlEnum]
			WF_ASSIGN_SLAS_1_DEASSIGN = 803,

			/// <summary>
			/// Workflow AssignPersonRole_1_Assign
			/// </summary>
			[XmlEnum]
			WF_ASSIGNPERSONROLE_1_ASSIGN = 804,

			/// <summary>
			/// Workflow AssignServices_1_Assign
			/// </summary>
			[XmlEnum]
			WF_ASSIGNSERVICES_1_ASSIGN = 805,

			/// <summary>
			/// Workflow AssignServices_1_Assign_Proposal
			/// </summary>
			[XmlEnum]
			WF_ASSIGNSERVICES_PROPOSAL_1_ASSIGN = 806,

			/// <summary>
			/// Workflow Calculate_Opportunity_1_Calculate.-
			/// </summary>
			[XmlEnum]
			WF_CALCULATE_OPPORTUNITY_1_CALCULATE = 807,

			/// <summary>
			/// Workflow Calculate_Proposal_1_Calculate.-
			/// </summary>
			[XmlEnum]
			WF_CALCULATE_PROPOSAL_1_CALCULATE = 808,

			/// <summary>
			/// Workflow CancelOldProposals_1_Cancel
			/// </summary>
			[XmlEnum]
			WF_CANCELOLDPROPOSALS_1_CANCEL = 809,

			/// <summary>
			/// Workflow ClosePropsal_1_Close.-
			/// </summary>
			[XmlEnum]
			WF_CLOSEPROPOSAL_1_CLOSE = 810,

			/// <summary>
			/// Workflow Contact_Followup_1_ToContact.-
			/// </summary>
			[XmlEnum]
			WF_CONTACT_FOLLOWUP_1_TOCONTACT = 811,

			/// <summary>
			/// Workflow for the manual check of the follow up.
			/// </summary>
			[XmlEnum]
			WF_CONTACT_FOLLOWUP_2A_COMPLETE = 812,

			/// <summary>
			/// Workflow for the manual check of the follow up.
			/// </summary>
			[XmlEnum]
			WF_CONTACT_FOLLOWUP_2B_CANCELLED = 813,

			/// <summary>
			/// Workflow Escalate to 2nd level.
			/// </summary>
			[XmlEnum]
			WF_CUSTSUPPORT_2_LEVEL2_1 = 814,

			/// <summary>
			/// Workflow Deassign_Deliverable_1_Deassign
			/// </summary>
			[XmlEnum]
			WF_DEASSIGN_DELIVERABLE_1_DEASSIGN = 815,

			/// <summary>
			/// Workflow Delete_Deliverable_1_Delete.-
			/// </summary>
			[XmlEnum]
			WF_DELETE_DELIVERABLE_1_DELETE = 816,

			/// <summary>
			/// Workflow Delete_SLA_1_Delete.-
			/// </summary>
			[XmlEnum]
			WF_DELETE_SLA_1_DELETE = 817,

			/// <summary>
			/// Workflow DesassignService_1_Deassign
			/// </summary>
			[XmlEnum]
			WF_DESASSIGNSERVICE_1_DEASSIGN = 818,

			/// <summary>
			/// Workflow RRHH - Gestión de CVs. Workflow.-
			/// </summary>
			[XmlEnum]
			WF_MANAGECV_1_UPDATE = 819,

			/// <summary>
			/// Workflow ManualRecalc_1_Recalc.-
			/// </summary>
			[XmlEnum]
			WF_MANUALRECALC_1_RECALC = 820,

			/// <summary>
			/// Workflow MyAccounts_1_Document
			/// </summary>
			[XmlEnum]
			WF_MYACCOUNTS_1_DOCUMENT = 821,

			/// <summary>
			/// Workflow MyAccount 2: Re-program FollowUp.-
			/// </summary>
			[XmlEnum]
			WF_MYACCOUNTS_2_REPROGRAM = 822,

			/// <summary>
			/// Workflow MyClientPOs_1
			/// </summary>
			[XmlEnum]
			WF_MYCLIENTPOS_1_DOCUMENT = 823,

			/// <summary>
			/// Workflow MyClientPOs_2: Follow Up
			/// </summary>
			[XmlEnum]
			WF_MYCLIENTPOS_2_FOLLOWUP = 824,

			/// <summary>
			/// Workflow MyContracts_1: Documentar.
			/// </summary>
			[XmlEnum]
			WF_MYCONTRACTS_1_DOCUMENTAR = 825,

			/// <summary>
			/// Workflow MyContracts_2_Prepare.-
			/// </summary>
			[XmlEnum]
			WF_MYCONTRACTS_2_PREPARE = 826,

			/// <summary>
			/// Workflow MyContracts_3_Signature_MKT
			/// </summary>
			[XmlEnum]
			WF_MYCONTRACTS_3_SIGNATURE_MKT = 827,

			/// <summary>
			/// Workflow MyContracts_3A_Review
			/// </summary>
			[XmlEnum]
			WF_MYCONTRACTS_3A_REVIEW = 828,

			/// <summary>
			/// Workflow MyContracts_4_Signature_Client
			/// </summary>
			[XmlEnum]
			WF_MYCONTRACTS_4_SIGNATURE_CLIENT = 829,

			/// <summary>
			/// Workflow MyContracts_5_InForce
			/// </summary>
			[XmlEnum]
			WF_MYCONTRACTS_5_INFORCE = 830,

			/// <summary>
			/// Workflow MyDeliverabls_1: Entregable
			/// </summary>
			[XmlEnum]
			WF_MYDELIVERABLES_1_ENTREGAR = 831,

			/// <summary>
			/// Workflow MyDeliverables_1_Execute
			/// </summary>
			[XmlEnum]
			WF_MYDELIVERABLES_1_EXECUTE = 832,

			/// <summary>
			/// Workflow MyDeliverables_1A_DueDiligence
			/// </summary>
			[XmlEnum]
			WF_MYDELIVERABLES_1A_DUEDILIGENCE = 833,

			/// <summary>
			/// Workflow MyDeliverables_3_Delivered
			/// </summary>
			[XmlEnum]
			WF_MYDELIVERABLES_3_DELIVERED = 834,

			/// <summary>
			/// Workflow de validación por PMO.
			/// </summary>
			[XmlEnum]
			WF_MYINVOICES_1_VALIDATE = 835,

			/// <summary>
			/// Workflow de aprovación por el cliente.
			/// </summary>
			[XmlEnum]
			WF_MYINVOICES_2_CLIENTAPPROVAL = 836,

			/// <summary>
			/// Workflow de facturación.
			/// </summary>
			[XmlEnum]
			WF_MYINVOICES_3_INVOICE = 837,

			/// <summary>
			/// Workflow de facturada.
			/// </summary>
			[XmlEnum]
			WF_MYINVOICES_4_INVOICED = 838,

			/// <summary>
			/// Workflow de opertuinidades. Definición.
			/// </summary>
			[XmlEnum]
			WF_MYOPPORTUNITIES_1_DOCUMENT = 839,

			/// <summary>
			/// Workflow de opertuinidades. Summary 1 y 1A.
			/// </summary>
			[XmlEnum]
			WF_MYOPPORTUNITIES_1_LOST = 840,

			/// <summary>
			/// Workflow de opertuinidades. Managar a las que siguen sin propuesta.
			/// </summary>
			[XmlEnum]
			WF_MYOPPORTUNITIES_1TER_CONVERT = 841,

			/// <summary>
			/// Workflow de opertuinidades. Managar a las que siguen sin propuesta.
			/// </summary>
			[XmlEnum]
			WF_MYOPPORTUNITIES_1TERA_ABANDON = 842,

			/// <summary>
			/// Workflow de opertuinidades. Summary 2 y 2A.
			/// </summary>
			[XmlEnum]
			WF_MYOPPORTUNITIES_2A_LOST = 843,

			/// <summary>
			/// Workflow de opertuinidades. Summary 2 y 2A.
			/// </summary>
			[XmlEnum]
			WF_MYOPPORTUNITIES_2B_CONVERTIDAS = 844,

			/// <summary>
			/// Workflow de proyectos. Planificación.
			/// </summary>
			[XmlEnum]
			WF_MYPROJECTS_1_EXECUTE = 845,

			/// <summary>
			/// Workflow de proyectos. Planificación.
			/// </summary>
			[XmlEnum]
			WF_MYPROJECTS_1_PLAN = 846,

			/// <summary>
			/// Workflow de proyectos. Aprovación de proyectos en ejecución.
			/// </summary>
			[XmlEnum]
			WF_MYPROJECTS_1A_EXECUTE = 847,

			/// <summary>
			/// Workflow de proyectos. Reporting final.
			/// </summary>
			[XmlEnum]
			WF_MYPROJECTS_2_FINALIZE = 848,

			/// <summary>
			/// Workflow de proyectos. Validación del reporting final.
			/// </summary>
			[XmlEnum]
			WF_MYPROJECTS_2A_REVIEW = 849,

			/// <summary>
			/// Workflow de proyectos. Conclusión.
			/// </summary>
			[XmlEnum]
			WF_MYPROJECTS_3_FINISHED = 850,

			/// <summary>
			/// Workflow de propuestas. Definición
			/// </summary>
			[XmlEnum]
			WF_MYPROPOSALS_1_PREPARE = 851,

			/// <summary>
			/// Workflow de propuestas. Validación
			/// </summary>
			[XmlEnum]
			WF_MYPROPOSALS_2_APPROVE = 852,

			/// <summary>
			/// Workflow de propuestas. Plan de trabajo
			/// </summary>
			[XmlEnum]
			WF_MYPROPOSALS_2_PLAN = 853,

			/// <summary>
			/// Workflow de propuestas. Enviar oferta
			/// </summary>
			[XmlEnum]
			WF_MYPROPOSALS_3_QUOTE = 854,

			/// <summary>
			/// Workflow de propuestas. Cerrar propuesta
			/// </summary>
			[XmlEnum]
			WF_MYPROPOSALS_4_CLOSE = 855,

			/// <summary>
			/// Workflow de propuestas. Cancelar o pater propuesta.
			/// </summary>
			[XmlEnum]
			WF_MYPROPOSALS_A_CANCEL = 856,

			/// <summary>
			/// Workflow de las tareas
			/// </summary>
			[XmlEnum]
			WF_MYTASKS_1_RESOLVE = 857,

			/// <summary>
			/// Workflow de las tareas
			/// </summary>
			[XmlEnum]
			WF_MYTASKS_3_TERMINATED = 858,

			/// <summary>
			/// Workflow de ordenes de Trabajo. Documentación
			/// </summary>
			[XmlEnum]
			WF_MYWORKORDERS_1_PREPARE = 859,

			/// <summary>
			/// Workflow de ordenes de Trabajo. Planificación
			/// </summary>
			[XmlEnum]
			WF_MYWORKORDERS_2_PROGRAM = 860,

			/// <summary>
			/// Workflow de ordenes de Trabajo. Aprovación
			/// </summary>
			[XmlEnum]
			WF_MYWORKORDERS_3_APPROVE = 861,

			/// <summary>
			/// Workflow de ordenes de Trabajo. Service wokflow execution.
			/// </summary>
			[XmlEnum]
			WF_MYWORKORDERS_4_EXECUTE = 862,

			/// <summary>
			/// Workflow de ordenes de Trabajo. Finished
			/// </summary>
			[XmlEnum]
			WF_MYWORKORDERS_5_COMPLETED = 863,

			/// <summary>
			/// Workflow New Company.-
			/// </summary>
			[XmlEnum]
			WF_NEW_COMPANY_1_CREATE_END = 864,

			/// <summary>
			/// Workflow New Component.-
			/// </summary>
			[XmlEnum]
			WF_NEW_COMPONENT_1_CREATE = 865,

			/// <summary>
			/// Workflow New_ContactEvent_1_Create
			/// </summary>
			[XmlEnum]
			WF_NEW_CONTACTEVENT_1_CREATE = 866,

			/// <summary>
			/// Workflow New Deliverable.
			/// </summary>
			[XmlEnum]
			WF_NEW_DELIVERABLE_1_CREATE = 867,

			/// <summary>
			/// Document New. Workflow.-
			/// </summary>
			[XmlEnum]
			WF_NEW_DOCUMENT_1_CREATE = 868,

			/// <summary>
			/// Let's create the new CustomerAccount.
			/// </summary>
			[XmlEnum]
			WF_NEW_ENTERPRISE_ACCOUNT_1_CREATE_END = 869,

			/// <summary>
			/// Workflow New Opportunity.-
			/// </summary>
			[XmlEnum]
			WF_NEW_OPPORTUNITY_1_CREATE_END = 870,

			/// <summary>
			/// Workflow New BckOppor.-
			/// </summary>
			[XmlEnum]
			WF_NEW_OPPORTUNITYBRIEF_1_CREATE = 871,

			/// <summary>
			/// Workflow New Person.-
			/// </summary>
			[XmlEnum]
			WF_NEW_PERSON_1_CREATE_END = 872,

			/// <summary>
			/// Workflow New Proposal - Create.-
			/// </summary>
			[XmlEnum]
			WF_NEW_PROPOSAL_1_CREATE_END = 873,

			/// <summary>
			/// Workflow New SLA.-
			/// </summary>
			[XmlEnum]
			WF_NEW_SLA_1_CREATE = 874,

			/// <summary>
			/// Workflow New OrdTrab.-
			/// </summary>
			[XmlEnum]
			WF_NEW_WORKORDER_1_CREATE = 875,

			/// <summary>
			/// Workflow New_Address_1_Create.-
			/// </summary>
			[XmlEnum]
			WF_NEWADDRESS_1_CREATE = 876,

			/// <summary>
			/// Workflow NewAdvance_1_Create.-
			/// </summary>
			[XmlEnum]
			WF_NEWADVANCE_1_CREATE = 877,

			/// <summary>
			/// New Client Cash Flow_1_Create
			/// </summary>
			[XmlEnum]
			WF_NEWCASHFLOW_1_CREATE = 878,

			/// <summary>
			/// Workflow Nuevo Contracto.-
			/// </summary>
			[XmlEnum]
			WF_NEWCONTRACT_1_CREATE = 879,

			/// <summary>
			/// Workflow New CV_1_Create.-
			/// </summary>
			[XmlEnum]
			WF_NEWCV_1_CREATE = 880,

			/// <summary>
			/// Workflow New_FollowUp_From_Event_1_Create.-
			/// </summary>
			[XmlEnum]
			WF_NEWFOLLOWUP_FROM_EVENT_1_CREATE = 881,

			/// <summary>
			/// Workflow "NewInvoices_1_Create"
			/// </summary>
			[XmlEnum]
			WF_NEWINVOICE_1_CREATE = 882,

			/// <summary>
			/// Workflow New Note, New_Worflow_Note_1_Create.- <summary>
			/// </summary>
			[XmlEnum]
			WF_NEWNOTE_1_CREATE = 883,

			/// <summary>
			/// Workflow "NewPO_Client_1_Create".
			/// </summary>
			[XmlEnum]
			WF_NEWPO_CLIENT_1_CREATE = 884,

			/// <summary>
			/// Workflow New Project.-
			/// </summary>
			[XmlEnum]
			WF_NEWPROJECT_1_CREATE = 885,

			/// <summary>
			/// Workflow NewRole_Archive.-
			/// </summary>
			[XmlEnum]
			WF_NEWROLE_ARCHIVE = 886,

			/// <summary>
			/// Workflow New Service - Create.- <summary>
			/// </summary>
			[XmlEnum]
			WF_NEWSERVICE_1_CREATE = 887,

			/// <summary>
			/// Workflow NewTask_Start
			/// </summary>
			[XmlEnum]
			WF_NEWTASK_START = 888,

			/// <summary>
			/// Workflow procesado de contratos. Espera de expiración.
			/// </summary>
			[XmlEnum]
			WF_PROCESS_CONTRACTS_1_WAIT_FOR_EXPIRATION = 889,

			/// <summary>
			/// Workflow procesado de contratos. Iniciar procesado.
			/// </summary>
			[XmlEnum]
			WF_PROCESS_CONTRACTS_2_PROCESS = 890,

			/// <summary>
			/// Workflow Project Profiles_1_Document.- Workflow.-
			/// </summary>
			[XmlEnum]
			WF_PROJECT_PROFILES_1_DOCUMENT = 891,

			/// <summary>
			/// Workflow Project Profiles_1A_End.-
			/// </summary>
			[XmlEnum]
			WF_PROJECT_PROFILES_1A_END = 892,

			/// <summary>
			/// Workflow ReassignEmployee_1_Reassign
			/// </summary>
			[XmlEnum]
			WF_REASSIGN_EMPLOYEE_1_REASSIGN = 893,

			/// <summary>
			/// Workflow Recurrent Deliverables_1: wait for duedate.
			/// </summary>
			[XmlEnum]
			WF_RECURRENT_DELIVERABLES_1_WAIT_FOR_DUEDATE = 894,

			/// <summary>
			/// Workflow Recurrent Deliverables_2: start in deliverable wf.-
			/// </summary>
			[XmlEnum]
			WF_RECURRENT_DELIVERABLES_2_STARTIN_WF = 895,

			/// <summary>
			/// Workflow RemResFromProj_1_Remove.-
			/// </summary>
			[XmlEnum]
			WF_REMRESFROMPROJ_1_REMOVE = 896,

			/// <summary>
			/// Workflow ResetDocStatus_1_Reset.-
			/// </summary>
			[XmlEnum]
			WF_RESETDOCSTATUS_1_RESET = 897,

			/// <summary>
			/// Workflow Update_Deliverables_1_Update
			/// </summary>
			[XmlEnum]
			WF_UPDATEDELIVERABLES_1_UPDATE = 898,

			/// <summary>
			/// Workflow Update_Project_1 Update
			/// </summary>
			[XmlEnum]
			WF_UPDATEPROJECT_1_UPDATE = 899,

			/// <summary>
			/// Workflow UpdTask_1_Update.-
			/// </summary>
			[XmlEnum]
			WF_UPDTASK_1_UPDATE = 900,

			/// <summary>
			/// Workflow UpdTasks_1_Update.-
			/// </summary>
			[XmlEnum]
			WF_UPDTASKS_1_UPDATE = 901,

			/// <summary>
			/// Workflow UpdWorkItem_Archive.-
			/// </summary>
			[XmlEnum]
			WF_UPDWORKITEM_ARCHIVE = 902,

			#endregion

			/// <summary>
			/// Folder containing all the administration processes of the system.-
			/// </summary>
			[XmlEnum]
			ADMIN_PROCESSES = 903,

			/// <summary>
			/// Container to save the bizpal designated folder where we are going to save the bizpal packages.
			/// </summary>
			[XmlEnum]
			BIZPAL_UPLOAD_CONTAINER = 904,

			/// <summary>
			/// Container to save the bizpal packages and use them to import and export documents.
			/// </summary>
			[XmlEnum]
			BIZPAL_UPLOAD_PACKAGE = 905,

			/// <summary>
			/// Contains the users that the process calendar is supervised.
			/// </summary>
			[XmlEnum]
			CAB_SUPERVISOR = 906,

			/// <summary>
			/// Contains the users that the planning cabinet is supervised.
			/// </summary>
			[XmlEnum]
			CABINET_PLANNING_SUPERVISOR = 907,

			/// <summary>
			/// Contains the users that the cabinet secretariat is supervised.
			/// </summary>
			[XmlEnum]
			CABINET_SECRETARIAT_SUPERVISOR = 908,

			/// <summary>
			/// Contains the users that the chief of staff is supervised.
			/// </summary>
			[XmlEnum]
			CHIEF_STAFF_SUPERVISOR = 909,

			/// <summary>
			/// Contains the users that the CIC Communications is supervised.
			/// </summary>
			[XmlEnum]
			CIC_COMMUNICATIONS_SUPERVISOR = 910,

			/// <summary>
			/// Contains the users that the CIC Finance and Admin Review is supervised.
			/// </summary>
			[XmlEnum]
			CIC_FINANCE_AND_ADMIN_REVIEW = 911,

			/// <summary>
			/// Contains the users that the general counsel and corpoarte secretary is supervised.
			/// </summary>
			[XmlEnum]
			CIC_GEN_COUN_AND_CORP_SECR_SUPERVISOR = 912,

			/// <summary>
			/// Contains the users that the office of general counsel is supervised.
			/// </summary>
			[XmlEnum]
			CIC_GRAL_COUNSEL_COPR_SEC_SUPERVISOR = 913,

			/// <summary>
			/// Contains the users that the legal counsel is supervised.
			/// </summary>
			[XmlEnum]
			CIC_LEGAL_COUNSER_SUPERVISOR = 914,

			/// <summary>
			/// Contains the users that the CIC President and CEO is supervised.
			/// </summary>
			[XmlEnum]
			CIC_PRESIDENT_AND_CEO_SUPERVISOR = 915,

			/// <summary>
			/// Collaboration Document
			/// </summary>
			[XmlEnum]
			COLLABORATION_DOCUMENT = 916,

			/// <summary>
			/// Contains the users that the community division is supervised.
			/// </summary>
			[XmlEnum]
			COMPT_DIVISION_SUPERVISOR = 917,

			/// <summary>
			/// Contains the users that the crown person by hire privilege is supervised.
			/// </summary>
			[XmlEnum]
			CROWN_PERSON_SUPERVISOR = 918,

			/// <summary>
			/// Folder that represents the current government.
			/// </summary>
			[XmlEnum]
			CURRENT_GOVERNMENT = 919,

			/// <summary>
			/// Folder containing all the deleted approvals objects.
			/// </summary>
			[XmlEnum]
			DELETED_APPROVALS = 920,

			/// <summary>
			/// Object containing information about the access and termination of responsibilities in the Service Disclaimers module.
			/// </summary>
			[XmlEnum]
			DISCLAIMER = 921,

			/// <summary>
			/// Folder containing all Disclaimer objects.
			/// </summary>
			[XmlEnum]
			DISCLAIMERS_DB = 922,

			/// <summary>
			/// Contains the users that the economic and regulatory system is supervised.
			/// </summary>
			[XmlEnum]
			ECON_REG_REFORM_SUPERVISOR = 923,

			/// <summary>
			/// Contains the users that the economic division is supervised.
			/// </summary>
			[XmlEnum]
			ECON_SUPERVISOR = 924,

			/// <summary>
			/// Contains the users that the fiscal division is supervised.
			/// </summary>
			[XmlEnum]
			FIN_SUPERVISOR = 925,

			/// <summary>
			/// Object representing an implementation plan issues.
			/// </summary>
			[XmlEnum]
			IMP_PLAN_ISSUE = 926,

			/// <summary>
			/// Object related to approvals that represents the implementation plan of new users.
			/// </summary>
			[XmlEnum]
			IMPLEMENTATION_PLAN = 927,

			/// <summary>
			/// Object representing a log.
			/// </summary>
			[XmlEnum]
			IMPORT_LOG = 928,

			/// <summary>
			/// Folder containing all Import Log objects.
			/// </summary>
			[XmlEnum]
			IMPORT_LOGS = 929,

			/// <summary>
			/// Contains the users that the intergovernmental affairs is supervised.
			/// </summary>
			[XmlEnum]
			INTERGOV_AFFAIRS_SUPERVISOR = 930,

			/// <summary>
			/// Contains the users that the justice division is supervised.
			/// </summary>
			[XmlEnum]
			JUST_SUPERVISOR = 931,

			/// <summary>
			/// Contains the users that the Legal Drafting Branch is supervised.
			/// </summary>
			[XmlEnum]
			LEG_DRAFT_BRANCH_SUPERVISOR = 932,

			/// <summary>
			/// Contains the users that the Legal Services branch is supervised.
			/// </summary>
			[XmlEnum]
			LEG_SERV_BRANCH_SUPERVISOR = 933,

			/// <summary>
			/// Contains the users that the community division is supervised.
			/// </summary>
			[XmlEnum]
			MINISTRY_PERSONNEL_SUPERVISOR = 934,

			/// <summary>
			/// Folder to save the roles created by the Ministry Roles and Users module.
			/// </summary>
			[XmlEnum]
			MINISTRY_ROLES_FOLDER = 935,

			/// <summary>
			/// Folder containing all the new approvals.
			/// </summary>
			[XmlEnum]
			NEW_APPROVALS = 936,

			/// <summary>
			/// Folder containing all the old approvals.
			/// </summary>
			[XmlEnum]
			OLD_APPROVALS = 937,

			/// <summary>
			/// Folder to save the signoffs before having RCMs.
			/// </summary>
			[XmlEnum]
			OLD_SIGNOFFS = 938,

			/// <summary>
			/// Object to save the Approval package of a new part.
			/// </summary>
			[XmlEnum]
			ORDER_IN_COUNCIL = 939,

			/// <summary>
			/// Object containing the information of a policy that is being impacted in an Approval package.
			/// </summary>
			[XmlEnum]
			POLICIES_IMPACTED = 940,

			/// <summary>
			/// Container for the history of summaries and schedules.
			/// </summary>
			[XmlEnum]
			RCM_HISTORY_FOLDER = 941,

			/// <summary>
			/// RCM Template Summary
			/// </summary>
			[XmlEnum]
			RCM_SUMMARY = 942,

			/// <summary>
			/// Folder containing all the RCM objects.
			/// </summary>
			[XmlEnum]
			RCMS_DB = 943,

			/// <summary>
			/// Folder containing all User Registrations objects.
			/// </summary>
			[XmlEnum]
			REGISTRATION_REQUESTS = 944,

			/// <summary>
			/// Folder containing all the repealed regulations.
			/// </summary>
			[XmlEnum]
			REPEALED_REGULATIONS = 945,

			/// <summary>
			/// Contains the users that represent the RMU of Docushare User Registration group.
			/// </summary>
			[XmlEnum]
			RMU_DOCSHARE_LIASON = 946,

			/// <summary>
			/// Folder to save the external RCMs.
			/// </summary>
			[XmlEnum]
			ROW_EXTERNAL_RCM = 947,

			/// <summary>
			/// Contains the users that the RTC division is supervised.
			/// </summary>
			[XmlEnum]
			RTC_SUPERVISOR = 948,

			/// <summary>
			/// Object to save the signoffs for each part.
			/// </summary>
			[XmlEnum]
			SIGNOFF = 949,

			/// <summary>
			/// Folder to save all the signoffs after having RCMs.
			/// </summary>
			[XmlEnum]
			SIGNOFFS = 950,

			/// <summary>
			/// Folder to save the documents that represent the LSD strategy.
			/// </summary>
			[XmlEnum]
			STRATEGY_FOLDER = 951,

			/// <summary>
			/// Contains the users that the Treasury Board branch is supervised.
			/// </summary>
			[XmlEnum]
			TREASURY_BOARD_BRANCH_SUPERVISOR = 952,

			/// <summary>
			/// Object representing an User Registration.
			/// </summary>
			[XmlEnum]
			USER_REGISTRATION = 953,

			/// <summary>
			/// Contains the users that represent the User registration group.
			/// </summary>
			[XmlEnum]
			USER_REGISTRATION_LIASON = 954,

			/// <summary>
			/// Workflow of the comments of the elements in the 2 year plan.
			/// </summary>
			[XmlEnum]
			WF_2YEARPLAN_COMMENTS_1_COMMENT = 955,

			/// <summary>
			/// Workflow of the comments of the elements in the 2 year plan.
			/// </summary>
			[XmlEnum]
			WF_2YEARPLAN_COMMENTS_2_SEND = 956,

			/// <summary>
			/// Folder containing all the archived workflows of the Agent's signing procedure that were rejected by the CC.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_ARCHIVE = 957,

			/// <summary>
			/// Step of the Agent's signing procedure of the Cabinet Secretariat.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_CABSECR = 958,

			/// <summary>
			/// Step of the Agent's signing procedure of the Chief of Staff.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_CHIEFSTAFF = 959,

			/// <summary>
			/// Step of the Agent's signing procedure of the CIC Finance and Admin Review.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_CICFAR = 960,

			/// <summary>
			/// Step of the Agent's signing procedure of the CIC President and CEO.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_CICPRESCEO = 961,

			/// <summary>
			/// Step of the Agent's signing procedure of the Crown Person.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_CROWPERS = 962,

			/// <summary>
			/// Step of the Agent's signing procedure of the Econ Reg Reform group.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_ECONREG = 963,

			/// <summary>
			/// Step of the Agent's signing procedure of the General Counsel and Corporate Secretariat.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_GCCS = 964,

			/// <summary>
			/// Step of the Agent's signing procedure of the Legal Drafting Branch.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_LEGDRAFTBRANCH = 965,

			/// <summary>
			/// Step of the Agent's signing procedure of the Legal Services Branch.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_LEGSERVBRANCH = 966,

			/// <summary>
			/// Workflow of the Agent’s signing procedure for Communication Council.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCC_START = 967,

			/// <summary>
			/// Folder containing all the archived workflows of the Agent's signing procedure that were rejected by the CIC.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_ARCHIVE = 968,

			/// <summary>
			/// Step of the Agent's signing procedure of the Cabinet Secretariat.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_CABSECR = 969,

			/// <summary>
			/// Step of the Agent's signing procedure of the Chief of Staff.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_CHIEFSTAFF = 970,

			/// <summary>
			/// Step of the Agent's signing procedure of the Crown Person.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_CROWPERS = 971,

			/// <summary>
			/// Step of the Agent's signing procedure of the Econ Reg Reform group.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_ECONREG = 972,

			/// <summary>
			/// Step of the Agent's signing procedure of the Legal Drafting Branch.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_LEGDRAFTBRANCH = 973,

			/// <summary>
			/// Step of the Agent's signing procedure of the Legal Services Branch.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_LEGSERVBRANCH = 974,

			/// <summary>
			/// Workflow of the Agent’s signing procedure for Communications & Information Council.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNCIC_START = 975,

			/// <summary>
			/// Folder containing all the archived workflows of the Agent's signing procedure that were rejected by the Minister.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_ARCHIVE = 976,

			/// <summary>
			/// Step of the Agent's signing procedure of the Cabinet Secretariat.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_CABSECR = 977,

			/// <summary>
			/// Step of the Agent's signing procedure of the Chief of Staff.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_CHIEFSTAFF = 978,

			/// <summary>
			/// Step of the Agent's signing procedure of the Community Division.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_COMPTDIV = 979,

			/// <summary>
			/// Step of the Agent's signing procedure of the Econ Reg Reform group.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_ECONREG = 980,

			/// <summary>
			/// Step of the Agent's signing procedure of the Legal Drafting Branch.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_LEGDRAFTBRANCH = 981,

			/// <summary>
			/// Step of the Agent's signing procedure of the Legal Services Branch.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_LEGSERVBRANCH = 982,

			/// <summary>
			/// Step of the Agent's signing procedure of the Minister.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_MINPER = 983,

			/// <summary>
			/// Workflow of the Agent’s signing procedure for Minister.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_START = 984,

			/// <summary>
			/// Step of the Agent's signing procedure of the Treausry Board.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNMIN_TREABOARD = 985,

			/// <summary>
			/// Folder containing all the archived workflows of the Agent's signing procedure.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNREAD_ARCHIVE = 986,

			/// <summary>
			/// Workflow of the Agent’s signing procedure for read only users.
			/// </summary>
			[XmlEnum]
			WF_AGENSIGNREAD_START = 987,

			/// <summary>
			/// Workflow of the approval update process.
			/// </summary>
			[XmlEnum]
			WF_APPROVALUPDATE_4B_ARCHIVE = 988,

			/// <summary>
			/// Workflow of the Update June 2023
			/// </summary>
			[XmlEnum]
			WF_APPRPACKUPLOAD_PREPARE = 989,

			/// <summary>
			/// Workflow of the Update June 2023
			/// </summary>
			[XmlEnum]
			WF_APPRPACKUPLOAD_RETURN = 990,

			/// <summary>
			/// Workflow of the Update June 2023
			/// </summary>
			[XmlEnum]
			WF_APPRPACKUPLOAD_UPLOAD = 991,

			/// <summary>
			/// Workflow of the Update June 2023
			/// </summary>
			[XmlEnum]
			WF_APPRPACKUPLOAD_UPLOAD2 = 992,

			/// <summary>
			/// Workflow of the assign user group.
			/// </summary>
			[XmlEnum]
			WF_ASSIGNUSERGROUP_START = 993,

			/// <summary>
			/// Workflow of the collective signoff.
			/// </summary>
			[XmlEnum]
			WF_COLLSIGNOFF_ARCHIVE = 994,

			/// <summary>
			/// Step of the collective signoff.
			/// </summary>
			[XmlEnum]
			WF_COLLSIGNOFF_PERFORM = 995,

			/// <summary>
			/// Step of the collective signoff.
			/// </summary>
			[XmlEnum]
			WF_COLLSIGNOFF_REVIEW = 996,

			/// <summary>
			/// Workflow of the collective signoff.
			/// </summary>
			[XmlEnum]
			WF_COLLSIGNOFF_START = 997,

			/// <summary>
			/// Workflow of the deactivate user.
			/// </summary>
			[XmlEnum]
			WF_DEACTIVATEUSER_ARCHIVE = 998,

			/// <summary>
			/// Folder containing all the archived delete approvals workflows.
			/// </summary>
			[XmlEnum]
			WF_DELETEAPPROVAL_ARCHIVE = 999,

			/// <summary>
			/// Final step of the delete approval procedure.-
			/// </summary>
			[XmlEnum]
			WF_DELETEAPPROVAL_DELETE = 1000,

			/// <summary>
			/// Step of the delete approval procedure.-
			/// </summary>
			[XmlEnum]
			WF_DELETEAPPROVAL_REVIEW = 1001,

			/// <summary>
			/// Step of the delete approval procedure of the Review of the Universal (RMU).-
			/// </summary>
			[XmlEnum]
			WF_DELETEAPPROVAL_RMUREVIEW = 1002,

			/// <summary>
			/// Workflow of the delete approval procedure.-
			/// </summary>
			[XmlEnum]
			WF_DELETEAPPROVAL_START = 1003,

			/// <summary>
			/// Final step of the edit news procedure.-
			/// </summary>
			[XmlEnum]
			WF_DELETENEWS_1_DELETE = 1004,

			/// <summary>
			/// WF_DELETEREGPACDOC_START keeps 1005, between WF_DELETENEWS_1_DELETE (1004) and
			/// WF_DOCSHAREEXCHANGE_ARCHIVE (1006). It has no summary, but its name and number are
			/// persisted like every other member.
			/// </summary>
			[XmlEnum]
			WF_DELETEREGPACDOC_START = 1005,

			/// <summary>
			/// Folder containing all the archived process to exchange documents.
			/// </summary>
			[XmlEnum]
			WF_DOCSHAREEXCHANGE_ARCHIVE = 1006,

			/// <summary>
			/// Final step of the document exchange procedure.-
			/// </summary>
			[XmlEnum]
			WF_DOCSHAREEXCHANGE_DOWNLOADED = 1007,

			/// <summary>
			/// New step of the document exchange procedure.-
			/// </summary>
			[XmlEnum]
			WF_DOCSHAREEXCHANGE_START = 1008,

			/// <summary>
			/// Final step of the edit news procedure.-
			/// </summary>
			[XmlEnum]
			WF_EDITNEWS_1_EDIT = 1009,

			/// <summary>
			/// Workflow of the Email Regulation archived.
			/// </summary>
			[XmlEnum]
			WF_EMREGRIAR_ARCHIVE = 1010,

			/// <summary>
			/// Workflow of the Email Regulation access.-
			/// </summary>
			[XmlEnum]
			WF_EMREGRIAR_COMPLETE = 1011,

			/// <summary>
			/// Workflow containing all the archived signoffs of the Interest.
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGN_ARCHIVE = 1012,

			/// <summary>
			/// Step of the Interest signoff of the CIC.-
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGN_CAB = 1013,

			/// <summary>
			/// Step of the Interest signoff of the ECONREG.-
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGN_ECO = 1014,

			/// <summary>
			/// Step of the Interest signoff of the FIN.-
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGN_FIN = 1015,

			/// <summary>
			/// Step of the Interest signoff of the Chief.-
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGN_RTC = 1016,

			/// <summary>
			/// Workflow of the Interest signoff procedure.-
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGN_START = 1017,

			/// <summary>
			/// Workflow containing all the archived interest signoffs read access.
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGNREAD_ARCHIVE = 1018,

			/// <summary>
			/// Workflow for the implementation plan signoffs for read_only users.
			/// </summary>
			[XmlEnum]
			WF_IMPPLANSIGNREAD_START = 1019,

			/// <summary>
			/// Workflow to link the Implementation plan issues into a project.
			/// </summary>
			[XmlEnum]
			WF_IMPPLANUPD_UPDATE = 1020,

			/// <summary>
			/// Step of the Ministry Review approval procedure.-
			/// </summary>
			[XmlEnum]
			WF_MINISTRYREVIEW_2_IMPROVE = 1021,

			/// <summary>
			/// WF_MINISTRYREVIEW_IMPDRAFTARCHIVE is 1022 and WF_MINISTRYREVIEW_REVDRAFTARCHIVE
			/// below it is 1023. Both follow WF_MINISTRYREVIEW_2_IMPROVE (1021), and the numbers of
			/// the two must not be swapped, because stored data resolves each one by its number.
			/// </summary>
			[XmlEnum]
			WF_MINISTRYREVIEW_IMPDRAFTARCHIVE = 1022,

			/// <summary>
			/// WF_MINISTRYREVIEW_REVDRAFTARCHIVE keeps 1023. Its name differs from the member above
			/// it by only a few letters, so check which of the two a stored value refers to before
			/// changing either one.
			/// </summary>
			[XmlEnum]
			WF_MINISTRYREVIEW_REVDRAFTARCHIVE = 1023,

			/// <summary>
			/// Workflow of the update approval process.-
			/// </summary>
			[XmlEnum]
			WF_NEWAPPROVAL_CREATE = 1024,

			/// <summary>
			/// Step of the New External RCM procedure.
			/// </summary>
			[XmlEnum]
			WF_NEWEXTRCM_1_CREATE = 1025,

			/// <summary>
			/// Step of the New Regulation work plan procedure.-
			/// </summary>
			[XmlEnum]
			WF_NEWREGWORKPLAN_1_CREATE = 1026,

			/// <summary>
			/// Workflow containing all the new user workflows archived.
			/// </summary>
			[XmlEnum]
			WF_NEWUSER_ARCHIVE = 1027,

			/// <summary>
			/// Step of the Present to cabinet procedure.-
			/// </summary>
			[XmlEnum]
			WF_PRESENTTOCABINET_1_PREPARE = 1028,

			/// <summary>
			/// Step of the Present to cabinet procedure.-
			/// </summary>
			[XmlEnum]
			WF_PRESENTTOCABINET_AUTO = 1029,

			/// <summary>
			/// Folder containing the archived process regulations revisions workflows.-
			/// </summary>
			[XmlEnum]
			WF_PROCESSREGREVS_ARCHIVE = 1030,

			/// <summary>
			/// Step of the process regulations revisions procedure.-
			/// </summary>
			[XmlEnum]
			WF_PROCESSREGREVS_SEND4REM = 1031,

			/// <summary>
			/// Step of the process regulations revisions reminder procedure.-
			/// </summary>
			[XmlEnum]
			WF_PROCESSREGREVS_SENDREM2 = 1032,

			/// <summary>
			/// Step of the process External RCM procedure.
			/// </summary>
			[XmlEnum]
			WF_PROCEXTRCM_1_PREPAREDATA = 1033,

			/// <summary>
			/// Step of the public External RCM procedure.
			/// </summary>
			[XmlEnum]
			WF_PROCEXTRCM_2_UPLOADDATA = 1034,

			/// <summary>
			/// Step of the internal RCM creation procedure.
			/// </summary>
			[XmlEnum]
			WF_PROCINTRCM_1_PREPAREDATA = 1035,

			/// <summary>
			/// Step of the internal RCM creation procedure.
			/// </summary>
			[XmlEnum]
			WF_PROCINTRCM_1_UPLOADDATA = 1036,

			/// <summary>
			/// Step of the internal RCM update procedure.
			/// </summary>
			[XmlEnum]
			WF_PROCINTRCM_2_UPLOADDATA = 1037,

			/// <summary>
			/// Step of the import package quickplace procedure.-
			/// </summary>
			[XmlEnum]
			WF_QPIMPORT_1_WAITING = 1038,

			/// <summary>
			/// Step of the import package quickplace procedure.-
			/// </summary>
			[XmlEnum]
			WF_QPIMPORT_2_IMPORT = 1039,

			/// <summary>
			/// Folder cantaining all the archived workflows of the Regulation Update.
			/// </summary>
			[XmlEnum]
			WF_REGUPDATE_CANCEL = 1040,

			/// <summary>
			/// Step of the relate a regulation to an Main procedure.-
			/// </summary>
			[XmlEnum]
			WF_RELATEREGMIN_1_RELATE = 1041,

			/// <summary>
			/// Step of the Review Collaboration Comments procedure.
			/// </summary>
			[XmlEnum]
			WF_REVCOLLCOMM_AUTO = 1042,

			/// <summary>
			/// Step of the manual Review Collaboration Comments procedure.
			/// </summary>
			[XmlEnum]
			WF_REVCOLLCOMM_MANUAL = 1043,

			/// <summary>
			/// Step of the Review Collaboration Comments procedure
			/// </summary>
			[XmlEnum]
			WF_REVCOLLCOMM_PROCESS = 1044,

			/// <summary>
			/// Step of the Review Collaboration Comments procedure.
			/// </summary>
			[XmlEnum]
			WF_REVCOLLCOMM_WAIT = 1045,

			/// <summary>
			/// Folder containing all the archived checklists procedure workflows.-
			/// </summary>
			[XmlEnum]
			WF_REVEXISTREG_2C_ARCHIVE = 1046,

			/// <summary>
			/// WF_REVEXISTREG_DEVIP keeps 1047, between WF_REVEXISTREG_2C_ARCHIVE (1046) and
			/// WF_REVEXISTREG_IMPPLANARCHIVE (1048). Its name is used as it stands and is the exact
			/// text XmlSerializer writes.
			/// </summary>
			[XmlEnum]
			WF_REVEXISTREG_DEVIP = 1047,

			/// <summary>
			/// Step of the checklists procedure.-
			/// </summary>
			[XmlEnum]
			WF_REVEXISTREG_IMPPLANARCHIVE = 1048,

			/// <summary>
			/// Step of the checklists procedure.-
			/// </summary>
			[XmlEnum]
			WF_REVEXISTREG_SUBMIT = 1049,

			/// <summary>
			/// Step of the checklists procedure.-
			/// </summary>
			[XmlEnum]
			WF_REVEXISTREG_UPLOADFA = 1050,

			/// <summary>
			/// Workflow of the checklists procedure.-
			/// </summary>
			[XmlEnum]
			WF_REVEXISTREG_WAITDS = 1051,

			/// <summary>
			/// Step of the Submit Collaboration Comments procedure.
			/// </summary>
			[XmlEnum]
			WF_SENDCOLLABCOMMENT_ARCHIVE = 1052,

			/// <summary>
			/// Folder containing all the archived send collaboration comments procedure.
			/// </summary>
			[XmlEnum]
			WF_SENDCOLLABCOMMENT_ASSIGN = 1053,

			/// <summary>
			/// Workflow of the Submit Collaboration Comments procedure.
			/// </summary>
			[XmlEnum]
			WF_SENDCOLLABCOMMENT_MAKE = 1054,

			/// <summary>
			/// Folder containing all the archived workflows of the RCM Template update procedure.
			/// </summary>
			[XmlEnum]
			WF_START_RCM_TEMPLATE_PROCESS = 1055,

			/// <summary>
			/// Final step of the RCM Template update procedure.-
			/// </summary>
			[XmlEnum]
			WF_START_RCM_TEMPLATE_WAITING = 1056,

			/// <summary>
			/// Workflow of the start of the regulation change procedure.-
			/// </summary>
			[XmlEnum]
			WF_STARTREGCHANGE_START = 1057,

			/// <summary>
			/// Step of the unrelate of an acts package of a document procedure.-
			/// </summary>
			[XmlEnum]
			WF_UNRELATE_ACTS_PACKAGE_1_CLEAR = 1058,

			/// <summary>
			/// Step of the unrelate of an approval to a document procedure.-
			/// </summary>
			[XmlEnum]
			WF_UNRELATE_APPROVALS_1_CLEAR = 1059,

			/// <summary>
			/// Step of the unrelate of an act of a document procedure.-
			/// </summary>
			[XmlEnum]
			WF_UNRELATE_REG_ACT_1_CLEAR = 1060,

			/// <summary>
			/// Step of the unrelate of an packages of a document procedure.-
			/// </summary>
			[XmlEnum]
			WF_UNRELATE_REGS_PACKAGE_1_CLEAR = 1061,

			/// <summary>
			/// Step of the RCM Template update procedure.-
			/// </summary>
			[XmlEnum]
			WF_UPDATE_RCM_TEMPLATE_1 = 1062,

			/// <summary>
			/// Step of the RCM Template update procedure.-
			/// </summary>
			[XmlEnum]
			WF_UPDATE_RCM_TEMPLATE_2 = 1063,

			/// <summary>
			/// Workflow of the RCM Template update procedure.-
			/// </summary>
			[XmlEnum]
			WF_UPDATE_RCM_TEMPLATE_2_UPLOAD = 1064,

			/// <summary>
			/// Folder containing all the user 
			/// </summary>
			[XmlEnum]
			WF_UPSUPMINCOLL_ARCHIVE = 1065,

			/// <summary>
			/// User profile, the basic details of a user
			/// </summary>
			USER_PROFILE = 1066,

			/// <summary>
			/// CLA Account Information - Container that holds claims objects
			/// </summary>
			USER_LOGINS = 1067,

			/// <summary>
			/// CLA Account Information - Claims object
			/// </summary>
			USER_LOGIN = 1068,

			/// <summary>
			/// CLA Account Information - Container that holds claims objects
			/// </summary>
			USER_CLAIMS = 1069,

			/// <summary>
			/// CLA Account Information - Claims object with key, value, type
			/// </summary>
			USER_CLAIM = 1070,

			/// <summary>
			/// CLA Account Information - Container that holds account object
			/// </summary>
			USER_ACCOUNT_INFO = 1071,

			/// <summary>
			/// A shared folder that is seeded in in the root directory
			/// </summary>
			DIRECTORY_CONTAINER,

			/// <summary>
			/// A folder that contains login provider objects
			/// </summary>
			LOGIN_PROVIDER,

			/// <summary>
			/// A shared folder that is seeded in in the root directory    /// 
			/// </summary>
			LOGIN_PROVIDERS
		}

		#endregion


	}
	#endregion

}
