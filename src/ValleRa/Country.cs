namespace ValleRa
{
    public static class Country
    {
        /// <summary>
        /// The air force that flies a model.
        /// </summary>
        public enum Nation
        {
            RAF,
            USAF,
            ITALY
        }
    }
}
