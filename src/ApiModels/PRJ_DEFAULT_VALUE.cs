namespace BIT.DELO.RestApiManager.ApiModels
{
    using Models;
    using Attributes;

    /// <summary>
    /// Значения по умолчанию
    /// </summary>
    ///<remarks>
    ///<para>Для работы объекта требуется разрешение для области:<br/>
    ///<strong>PROJECTS</strong> - Общие разрешения проектов</para>
    ///</remarks>
    [EntityApiName("PRJ_DEFAULT_VALUE", "PRJ_DEFAULT_VALUE_List")]
    public sealed class PRJ_DEFAULT_VALUE : BaseApiEntity
    {
        /// <inheritdoc/>
        public PRJ_DEFAULT_VALUE() : base() { }

        /// <inheritdoc/>
        public PRJ_DEFAULT_VALUE(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// Код
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>510</strong></para>
        ///</remarks>
        public string DEFAULT_ID
        {
            // DEFAULT_ID and VALUE are the only fields a caller can set; the key and the case-kind
            // link come from the service.
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Код словаря
        /// </summary>
        [EntityIdentifier(true)]
        public string DUE
        {
            // This is the only model here that marks its identifier with true; DUE is still
            // read-only.
            get { return GetValue<string>(); }
        }

        /// <summary>
        /// Код вида дела
        /// ?? ISN_DOCGROUP [CR_DOCGROUP_CL]
        /// </summary>
        public long ISN_DOCGROUP
        {
            // ISN_DOCGROUP has no setter, so this default value cannot be moved to another case
            // kind from the client.
            get { return GetValue<long>(); }
        }

        /// <summary>
        /// Значение по умолчанию
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>510</strong></para>
        ///</remarks>
        public string VALUE
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }
    }
}
