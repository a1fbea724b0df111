namespace Net2Base.DAO
{
    /// <summary>
    /// Net2 token types, by the card type id Net2 stores. A license plate is the "other" token
    /// type: PLATE and Other are one value. PicardGarnetMifare and Vig are never offered as the
    /// card type of synchronised cards.
    /// </summary>
    public enum CardType
    {
        Net2 = 1,
        MIFARE = 2,
        PLATE = 3,
        Other = PLATE,
        PicardGarnetMifare = 4,
        Vig = 5
    }
}
