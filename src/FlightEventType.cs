namespace Telrebex.Flight.Recorder
{
    /// <summary>
    /// Numeric values identify event kinds and may be stored with recorded flights, so existing
    /// numbers must not be changed or reused.
    /// </summary>
    internal enum FlightEventType
    {
        Debug = 00, //0x00
        Pause = 01, //0x01
        Slew = 02, //0x02
        Autopilot = 03, //0x03
        Flaps = 04, //0x04
        Gear = 05, //0x05
        Spoilers = 06, //0x06
        Autobrakes = 07, //0x07
        AntiIce = 08, //0x08
        Lights = 09, //0x09
        Altitude = 10, //0x0A
        Position = 11, //0x0B
        Engine = 12, //0x0C
        ParkingBrake = 13, //0x0D
        FlightModeChange = 14, //0x0E
        Pressure = 15, //0x0F
        Altimeter = 16, //0x10
        OverSpeedWarning = 17, //0x11
        StallWarning = 18, //0x12
        Comment = 19, //0x13
        Weather = 20, //0x14
        OUT = 21, //0x15
        OFF = 22, //0x16
        ON = 23, //0x17
        IN = 24, //0x18
        FlapsUp = 25, //0x19
        GearUp = 26, //0x1a
        GearDown = 27, //0x1b
        Navigation = 28, //0x1c
        AutopilotModes = 29, //0x1d
        Failures = 30, //0x1e
        Markers = 31, //0x1f
        Glideslope = 32, //0x20
        Localizer = 33, //0x21
        Turbulence = 34, //0x22
        Crash = 35, //0x23
        EngineStarter = 36, //0x24
        Autothrottle = 37, //0x25
        Gust = 38, //0x26
        SimulationRate = 39, //0x27
        FlapsDown = 40, //0x28
        YawDamper = 41, //0x29
        TransponderCode = 42, //0x2A
        TCAS = 43, //0x2B
        COM1 = 44, //0x2C
        COM2 = 45, //0x2D
        NAV1 = 46, //0x2E
        NAV2 = 47, //0x2F
        ADF1 = 48, //0x30
        Rotate = 49, //0x31
        Warning = 50, //0x32
        ADF2 = 51, //0x33
        RTO = 52, //0x34
        TouchNGo = 53, //0x35
        GoAround = 54, //0x36
        Icing = 55, //0x37
        Shear = 56, //0x38
        FuelLow = 57, //0x39
        ExcessiveDescentRate = 58, //0x3A
        ExcessiveTerrainClosureRate = 59, //0x3B
        AltitudeLossAfterTakeoff = 60, //0x3C
        UnsafeTerrainClearance = 61, //0x3D
        BelowGlideslope = 62, //0x3E
        ExcessiveBanking = 63, //0x3F
        LandingBounce = 64, //0x40
        InstantReplay = 65, //0x41
        Pushback = 66, //0x42
        TankSelector = 67, //0x43
        PitotHeat = 68, //0x44
        MasterBattery = 69, //0x45
        MasterAvionics = 70, //0x46
        Alternator = 71, //0x47
        EnginePumps = 72, //0x48
        AutoFeather = 73, //0x49
        PropSync = 74, //0x4A
        PropDeIce = 75, //0x4B
        Route = 76, //0x4C
        Afterburner = 77, //0x4D
        NAV3 = 78, //0x4E
        CowlFlaps = 79, //0x4F
        Exits = 80, //0x50
        NoSmokingSigns = 81, //0x51
        SeatBeltSigns = 82, //0x52
        APU = 83, //0x53
        SpeedRestriction = 84, //0x54
        ReverseThrust = 85, //0x55
        WindowHeat = 86, //0x56
        WingAntiIce = 87, //0x57
        IRS = 88, //0x58
        Packs = 89, //0x59
        BleedAir = 90, //0x5A
        Generator = 91, //0x5B
        EmergencyLights = 92, //0x5C
        Ignition = 93, //0x5D
        StandbyPower = 94, //0x5E
        HydraulicPumps = 95, //0x5F
        GroundPower = 96, //0x60
        IsolationValve = 97, //0x61
        RecirculationFan = 98, //0x62
        CabinUtil = 99, //0x63
        InflightEntertainmentSystem = 100, //0x64
        BusTransfer = 101, //0x65
        TransponderMode = 102, //0x66
        /// <summary>
        /// NULL ends the contiguous range 0 to 103; sound events start at 2048 and 3000, and path
        /// data sits at 9997 to 9999, leaving gaps so ranges can grow apart.
        /// </summary>
        NULL = 103, //0x67

        // Sounds 
        SoundTaxiingOrigin = 2048, //0x800
        SoundTaxiingDestination = 2049, //0x801
        SoundParkingOrigin = 2050, //0x802
        SoundParkingDestination = 2051, //0x803
        SoundAfterConnect = 3000, //0xBB8
        SoundTransitionAltitudeOrigin = 3001, //0xBB9
        SoundTransitionAltitudeDestination = 3002, //0xBBA
        SoundAirspeedActive = 3003, //0xBBB
        Sound80KTS = 3004, //0xBBC
        SoundClimbingTakeoff = 3005, //0xBBD
        Sound2500FtWarning = 3006, //0xBBE
        Sound1000FtWarning = 3007, //0xBBF
        Sound500FtWarning = 3008, //0xBC0
        Sound400FtWarning = 3009, //0xBC1
        Sound300FtWarning = 3010, //0xBC2
        Sound200FtWarning = 3011, //0xBC3
        Sound100FtWarning = 3012, //0xBC4
        Sound50FtWarning = 3013, //0xBC5
        Sound40FtWarning = 3014, //0xBC6
        Sound30FtWarning = 3015, //0xBC7
        Sound20FtWarning = 3016, //0xBC8
        Sound10FtWarning = 3017, //0xBC9
        Sound60KTS = 3018, //0xBCA
        SoundOneToGo = 3019, //0xBCB
        SoundAltitudeCaptured = 3020, //0xBCC
        SoundRetard = 3021, //0xBCD
        SoundAltitudeCapturing = 3022, //0xBCE
        SoundSignsOn = 3023, //0xBCF
        SoundSignsOff = 3024, //0xBD0
        SoundVSpeed1 = 3025, //0xBD1
        SoundVSpeedRotate = 3026, //0xBD2
        SoundVSpeed2 = 3027, //0xBD3
        SoundSignsOnGround = 3028, //0xBD4
        SoundSignsOffGround = 3029, //0xBD5
        SoundSignsOnAirborne = 3030, //0xBD6
        SoundSignsOffAirborne = 3031, //0xBD7


        // Path Data
        FlightPath = 9997, //0x270d
        TaxiwayPath = 9998, //0x270e
        // custom
        Custom = 9999, //0x270f
    }
}
