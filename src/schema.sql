-- The tables of MPPAEntities on SQLite, which stands in for SQL Server here. Columns are
-- declared with the SQLite provider's type names, so that values read back as their .NET types.

CREATE TABLE ArticleStationMappings (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    StationGuid uniqueidentifier NOT NULL
);

CREATE TABLE AspNetRoles (
    Id nvarchar NOT NULL PRIMARY KEY
);

CREATE TABLE AspNetUsers (
    Id nvarchar NOT NULL PRIMARY KEY
);

CREATE TABLE CardAlias (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE CardImportHistories (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE CardLayoutSettings (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE CardLayouts (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE CardSystemTypes (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE CardTypes (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE Cards (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE ChargePointConnectors (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE ChargingPointRegularHours (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    RegularHourGuid uniqueidentifier
);

CREATE TABLE ChargingPoints (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    StationGuid uniqueidentifier
);

CREATE TABLE Connectors (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE Countries (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE ExceptionalClosingOperatingTimes (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE ExceptionalClosings (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE ExceptionalOpeningOperatingTimes (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE ExceptionalOpenings (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE FavoriteStations (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    StationGuid uniqueidentifier
);

CREATE TABLE Functions (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE Hosts (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE HuthPumps (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    TerminalGuid uniqueidentifier
);

CREATE TABLE MandatorFunctions (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE Mandators (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE ModulePermissions (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE OCHPCdrInfoes (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE OCHPCdrPeriods (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    CdrGuid uniqueidentifier NOT NULL
);

CREATE TABLE OCHPEndpoints (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    AccessToken nvarchar
);

CREATE TABLE OCHPOperators (
    Guid nvarchar NOT NULL PRIMARY KEY
);

CREATE TABLE OperatingTimes (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE PaymentTransactions (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    Token nvarchar,
    TransactionGuid uniqueidentifier
);

CREATE TABLE ProductPumpLinks (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE Products (
    Guid uniqueidentifier NOT NULL PRIMARY KEY
);

CREATE TABLE Pumps (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    TerminalGuid uniqueidentifier
);

CREATE TABLE Receipts (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    TransactionGuid uniqueidentifier
);

CREATE TABLE RegularHours (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    weekday int,
    periodBegin nvarchar,
    periodEnd nvarchar,
    WeekDaysAvailability nvarchar,
    ChargingPointGuid uniqueidentifier,
    ProviderName nvarchar,
    Is24Hours bit
);

CREATE TABLE RegularHoursOperatingTimes (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    RegularHoursGuid uniqueidentifier,
    OperatingTimesGuid uniqueidentifier
);

CREATE TABLE RolePermissions (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    RoleGuid nvarchar,
    ModulePermissionGuid uniqueidentifier NOT NULL
);

CREATE TABLE ServiceStationMappings (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    ServiceName nvarchar,
    StationGuid uniqueidentifier NOT NULL
);

CREATE TABLE Sessions (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    ExpirationTime datetime NOT NULL,
    DeviceIMEI nvarchar,
    CreationTime datetime NOT NULL,
    UserGuid nvarchar,
    Token nvarchar,
    ComesFromWebsite bit NOT NULL,
    HostName nvarchar,
    IsPSP bit,
    AID nvarchar
);

CREATE TABLE SettingsForAdmins (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    SmartLabPassword nvarchar,
    OCHPTimeStamp datetime,
    ChargePointUpdateTimeStamp datetime,
    SmartLabUserName nvarchar,
    Token nvarchar,
    CarEWalletUsername nvarchar,
    CarEWalletPassword nvarchar,
    SmartlabLogo nvarchar,
    HubjectLogo nvarchar,
    TWINTUsername nvarchar,
    TWINTPassword nvarchar,
    CdrApiClient nvarchar,
    CdrApiSecret nvarchar,
    CdrApiToken nvarchar
);

-- StationView's Id is generated: as integer it is SQLite's rowid, which EF reads back after an insert.
CREATE TABLE StationViews (
    Id integer NOT NULL PRIMARY KEY,
    StationGuid uniqueidentifier,
    StationInfo nvarchar,
    GPSLat decimal,
    GPSLong decimal,
    TypeOfStation nvarchar,
    StationStatus nvarchar,
    Products nvarchar,
    PlugsPower nvarchar,
    PaymentMethod nvarchar,
    LastUpdate datetime
);

CREATE TABLE Stations (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    CardAcceptorID nvarchar,
    VatNumber nvarchar,
    Name nvarchar,
    Street1 nvarchar,
    Street2 nvarchar,
    Town nvarchar,
    Country nvarchar,
    PostCode nvarchar,
    Phone nvarchar,
    Fax nvarchar,
    Email nvarchar,
    GPSLat decimal,
    GPSLong decimal,
    MandatorGuid uniqueidentifier NOT NULL,
    TerminalID nvarchar,
    StationType nvarchar,
    StationGuid uniqueidentifier,
    PopId nvarchar,
    Protocol nvarchar,
    SessionID nvarchar,
    AboveSite bit,
    IsActive bit,
    ProviderName nvarchar,
    ProviderLogo nvarchar,
    ChargingStationID nvarchar,
    UpdateSiteInfo bit NOT NULL,
    TwintStationQRCode nvarchar,
    MerchantID nvarchar,
    WEATStationID nvarchar,
    StationPIN nvarchar,
    H2SecurityText nvarchar,
    CAIC nvarchar,
    OperatorId nvarchar
);

CREATE TABLE Terminals (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    WorkstationID nvarchar,
    LogInTimeStamp datetime,
    LogOffTimeStamp datetime,
    IsLoggedIn bit NOT NULL,
    StationGuid uniqueidentifier,
    CertificateThumbprint nvarchar,
    EnviromentInUse nvarchar,
    PetroPointAccess bit,
    SendPingMessage bit,
    FleetNetTID nvarchar
);

CREATE TABLE TransactionActiveStatus (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    ReservePumpRequestID int,
    MobileAuthRequestID int,
    Status nvarchar,
    PumpNumber int,
    CardAcceptorID nvarchar,
    WorkstationID nvarchar,
    ReservePumpRequestTime datetime,
    ReservePumpResponseTime datetime,
    MobileAuthRequestTime datetime,
    MobileAuthResponseTime datetime,
    TriggerPullRequestTime datetime,
    TriggerPullResponseTime datetime,
    CardFinancialAdviceRequestTime datetime,
    CardFinancialAdviceResponseTime datetime,
    OutputRequestTime datetime,
    OutputResponseTime datetime,
    LastMessageTime datetime,
    UserId nvarchar,
    TransactionGuid uniqueidentifier,
    AID nvarchar,
    AbortRequestID int,
    AbortRequestTime datetime,
    AbortResponseTime datetime,
    CardTransactionRequestTime datetime,
    CardTransactionResponseTime datetime,
    TransactionMatchCode nvarchar,
    ActionCode nvarchar,
    CardGuid uniqueidentifier,
    STAN nvarchar,
    ApprovalCode nvarchar,
    ErrorDescription nvarchar,
    Correlation_ID nvarchar,
    ThirdParty nvarchar,
    CeWTransactionID nvarchar,
    CeWVehicleID nvarchar,
    CeWFuelType nvarchar,
    CeWConfirmStopSent bit NOT NULL,
    HubjectSessionId nvarchar,
    OCHPEvseId nvarchar,
    OCHPContractId nvarchar,
    OCHPDirectId nvarchar,
    EncryptedPIN nvarchar,
    Odometer nvarchar,
    CardId nvarchar,
    TWINTStartOrderStatus nvarchar,
    PaymentToken nvarchar,
    WEATSessionID nvarchar,
    WEATFiscalReceipt bit NOT NULL,
    IsPostPayment bit,
    WEATGroupCode nvarchar,
    WEATInformation nvarchar,
    AuthorizedAmount decimal
);

CREATE TABLE TransactionCompletedStatus (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    ReservePumpRequestID int,
    MobileAuthRequestID int,
    Status nvarchar,
    PumpNumber int,
    CardAcceptorID nvarchar,
    WorkstationID nvarchar,
    ReservePumpRequestTime datetime,
    ReservePumpResponseTime datetime,
    MobileAuthRequestTime datetime,
    MobileAuthResponseTime datetime,
    TriggerPullRequestTime datetime,
    TriggerPullResponseTime datetime,
    CardFinancialAdviceRequestTime datetime,
    CardFinancialAdviceResponseTime datetime,
    OutputRequestTime datetime,
    OutputResponseTime datetime,
    LastMessageTime datetime,
    UserId nvarchar,
    TransactionGuid uniqueidentifier,
    ExternalCustomer nvarchar,
    CeWTransactionID nvarchar,
    CeWVehicleID nvarchar,
    CeWFuelType nvarchar,
    CeWConfirmStopSent bit NOT NULL,
    HubjectSessionId nvarchar
);

CREATE TABLE TransactionNotFinalizedStatus (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    ReservePumpRequestID int,
    MobileAuthRequestID int,
    Status nvarchar,
    PumpNumber int,
    CardAcceptorID nvarchar,
    WorkstationID nvarchar,
    ReservePumpRequestTime datetime,
    ReservePumpResponseTime datetime,
    MobileAuthRequestTime datetime,
    MobileAuthResponseTime datetime,
    TriggerPullRequestTime datetime,
    TriggerPullResponseTime datetime,
    CardFinancialAdviceRequestTime datetime,
    CardFinancialAdviceResponseTime datetime,
    OutputRequestTime datetime,
    OutputResponseTime datetime,
    LastMessageTime datetime,
    UserId nvarchar,
    TransactionGuid uniqueidentifier,
    STAN nvarchar,
    ApprovalCode nvarchar,
    ExternalCustomer nvarchar,
    CeWTransactionID nvarchar,
    CeWVehicleID nvarchar,
    CeWFuelType nvarchar,
    CeWConfirmStopSent bit NOT NULL,
    HubjectSessionId nvarchar,
    ThirdParty nvarchar
);

CREATE TABLE Transactions (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    UserId nvarchar,
    CardGuid uniqueidentifier,
    PumpNumber int,
    TotalAmount decimal,
    Currency nvarchar,
    ProductCode nvarchar,
    ProductUnitMeasure nvarchar,
    ProductUnitPrice decimal,
    ProductVATAmount nvarchar,
    StartDateTime datetime,
    EndDateTime datetime,
    Status nvarchar,
    MobileAuthRequestID int,
    TerminalGuid uniqueidentifier,
    AID nvarchar,
    TransactionMatchCode nvarchar,
    ActionCode nvarchar,
    ProductName nvarchar,
    IndexNo nvarchar,
    IdSale integer,
    ExternalCustomer nvarchar,
    STAN nvarchar,
    HostGuid uniqueidentifier,
    FleetEndDateTime datetime,
    FleetReconciliation bit NOT NULL,
    ErrorDescription nvarchar,
    Correlation_ID nvarchar,
    CeWTransactionID nvarchar,
    CeWVehicleID nvarchar,
    CeWCardAcceptorID nvarchar,
    CeWConfirmStopSent bit NOT NULL,
    Receipt nvarchar,
    HubjectSessionId nvarchar,
    ConsumedEnergy decimal,
    ChargingPointGuid uniqueidentifier,
    OCHPEvseId nvarchar,
    OCHPContractId nvarchar,
    OCHPDirectId nvarchar,
    OCHPCdrGuid uniqueidentifier,
    TWINTOrderId nvarchar,
    TWINTPairingId nvarchar,
    GroupCode nvarchar,
    Information nvarchar,
    EncryptedPIN nvarchar,
    Odometer nvarchar,
    CardId nvarchar,
    PaymentToken nvarchar,
    WEATSessionID nvarchar,
    WEATFiscalReceipt bit NOT NULL,
    WEATTerminalId nvarchar,
    WEATTraceNr nvarchar,
    WEATReceiptNumber nvarchar,
    WEATApplicationLabel nvarchar,
    WEATWalletId nvarchar,
    WEATWalletName nvarchar,
    WEATCardNumber nvarchar,
    WEATProductCode nvarchar,
    FleetNetTID nvarchar,
    AuthorizedAmount decimal,
    WEATPaymentSettlement bit,
    OCHPBillingItems nvarchar
);

CREATE TABLE UniquePrices (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    ArticleCode nvarchar,
    ArticleNumber nvarchar,
    Type nvarchar,
    Value decimal NOT NULL,
    ActivationDateTime datetime NOT NULL,
    Number int NOT NULL,
    Description nvarchar,
    UserId nvarchar
);

CREATE TABLE ValidityDatePrices (
    Guid uniqueidentifier NOT NULL PRIMARY KEY,
    ReleaseDate datetime,
    ExpiryDate datetime,
    UniquePriceGuid uniqueidentifier NOT NULL
);
