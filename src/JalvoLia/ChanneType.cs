namespace JalvoLia
{
    /// <summary>
    /// 聊天频道类型
    /// </summary>
    public enum ChanneType
    {
        /// <summary>
        /// The only member, so it has the value 0 and is also what default(ChanneType) gives.
        /// </summary>
        WORLD_CHANNEL,
    }
}
