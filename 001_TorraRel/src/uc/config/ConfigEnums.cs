namespace TorraRel.uc.config
{
    /// <summary>Item values of rgDeviceType_Water, by the part of the panel each model shows.</summary>
    public enum DeviceType : short { ABBX = 12, RSSI = 13, ABB_sifare_config = 14 }

    /// <summary>Item values of rgDeviceType_Water, by meter model.</summary>
    public enum DevsType : short { DEV_WATERMETER3DSTXBlue = 10, DEV_100L_PROGR130 = 11, DEV_HYDRO2 = 12, DEV_200L_PROGR065 = 13, DEV_HYDROZ_30L = 14 }

    /// <summary>Item values of rgDeviceType_Water whose settings are cached in rows 0-2.</summary>
    public enum SupportedUC : short { WATER_METER = 10, HEAT_RANGE_1 = 11, HEAT_RANGE_2 = 12 }

    /// <summary>Indexes of cbCounterType.</summary>
    public enum TipoContatori { AmpiezzaM3, AmpiezzaM10, MO, Relativa, RS485, MBI_A }

    /// <summary>Operation codes kept in ConfigUC_Water.tipoopcombo.</summary>
    public enum TipoOperazione { lettura = 1, letturaLora = 2, confLoraEU = 3, confLoraCN = 4, scritturaKeyLora = 5 }

    /// <summary>Indexes of the heat cost allocator's month check boxes.</summary>
    public enum ENUM_MONTH_PERIOD { JANUARY, FEBRUARY, MARCH, APRIL, MAY, JUNE, JULY, AUGUST, SEPTEMBER, OCTOBER, NOVEMBER, DECEMBER }

    /// <summary>Indexes of the heat cost allocator's rg1-rg12 radio groups.</summary>
    public enum ENUM_DEFAULT_AC_FLAG { DefaultDaQuadrante, DefaultForzato }

    /// <summary>Indexes of the heat cost allocator's rgConfigType.</summary>
    public enum ENUM_HCA_REMOTE_CONFIG_TYPE { REMOTE_YEAR, REMOTE_RESIDENTIAL, REMOTE_MULTIYEAR }

    /// <summary>Indexes of cbWeek.</summary>
    public enum ENUM_WEEK_PERIOD { FROM_MON_TO_FRI = 4, EVERYDAY = 6 }
}
