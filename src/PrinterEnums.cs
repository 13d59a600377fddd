namespace MedProdToolCassette
{
  /// <summary>
  /// System status byte: 0x42 busy, 0x58 power off, anything else idle.
  /// </summary>
  public enum SPSystemStatus
  {
    Idle,
    Busy,
    PowerOff
  }

  public enum SPPrintingStatus
  {
    NoError,
    Error,
    Standby
  }

  public enum SPCoverFlag
  {
    Closed,
    Open,
    Unknown
  }

  public enum SPSetupErrorFlag
  {
    None,
    TakeUpMotorRunningSlow,
    SupplyMotorRunningSlow,
    TakeupSensorError,
    SupplySensorError
  }

  /// <summary>
  /// Raw lifter status byte of the status record.
  /// </summary>
  public enum SPHeadLifterStatus
  {
    Down = 0,
    Up = 1
  }

  public enum SPSystemErrors
  {
    HeadLifterError,
    InvalidRibbon,
    RibbonAdvanceError,
    CarrierMovement,
    PaperOut,
    HeadLoadingError,
    RibbonPWMError,
    TiltTableMovementError,
    RibbonOut,
    RibbonBreak,
    ModelNumber,
    RibbonSupplyContact,
    RibbonJamError,
    DoorMovementError,
    UnknownError
  }

  public enum RobotErrors
  {
    ArmFlipper,
    ArmVerticalMovement,
    ArmSwingError,
    PickError,
    ArmStall,
    CoverOpen,
    DroppedCassette,
    HopperOut,
    HopperTypeNotInstalled,
    CassetteUnknown,
    CassetteMismatch,
    BinNotInstalled,
    CassetteLost,
    Unknown
  }

  /// <summary>
  /// Raw ribbon type byte of the status record.
  /// </summary>
  public enum RibbonModels
  {
    Missing = 0,
    Mono = 1,
    CMYK = 2
  }

  public enum SPRibbonTypes
  {
    Mono1,
    Color1,
    Mono2,
    Color2
  }

  /// <summary>
  /// Robot move codes, sent in byte 3 of the ESC 05 00 frame (0x8E is the alternate pick).
  /// </summary>
  public enum RobotMoveCommands : byte
  {
    MoveToIdle = 0x80,
    MoveToSwingHome = 0x81,
    MoveToBIN1 = 0x82,
    MoveToBIN2 = 0x83,
    MoveToBIN3 = 0x84,
    MoveToBIN4 = 0x85,
    PickAtPosition = 0x86,
    DropAtPosition = 0x87,
    HoverHigh = 0x88,
    HoverLow = 0x89
  }
}
