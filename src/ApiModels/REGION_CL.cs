/*
 * Exposes one REGION_CL classifier record as typed properties over a BaseEntity, with each
 * accessor passing its own name to the inherited GetValue or SetValue. EntityApiName receives
 * "REGION_CL" and null as its second name, where the other models pass a list name. DUE is the
 * identifier and is read-only, as are ISN_HIGH_NODE, ISN_NODE and LAYER.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using Attributes;   
    using Models;
    using System;

    [EntityApiName("REGION_CL", null)]
    public sealed class REGION_CL : BaseApiEntity
    {
        /// <summary>
        /// This constructor does not create a BaseEntity. It relies on the base class's own
        /// parameterless constructor, whose behaviour is defined there.
        /// </summary>
        public REGION_CL()
        {
        }

        public REGION_CL(BaseEntity baseEntity) : base(baseEntity)
        {
        }
        /// <summary>
        /// The identifier is a string rather than a long, and it has no setter.
        /// </summary>
        [EntityIdentifier(isEditable: false)]
        public string DUE => GetValue<string>(nameof(DUE));
        public string CLASSIF_NAME
        {
            get => GetValue<string>(nameof(CLASSIF_NAME));
            set => SetValue(nameof(CLASSIF_NAME), value);
        }
        public Int64? CODE
        {
            get => GetValue<Int64?>(nameof(CODE));
            set => SetValue(nameof(CODE), value);
        }
        /// Признак удаления записи
        public Int64 DELETED
        {
            // Read as a non-nullable Int64, as IS_NODE is below, so neither accepts null.
            get => GetValue<Int64>(nameof(DELETED));
            set => SetValue(nameof(DELETED), value);
        }
        /// Признак концевой записи классификатора. 
        public Int64 IS_NODE
        {
            get => GetValue<Int64>(nameof(IS_NODE));
            set => SetValue(nameof(IS_NODE), value);
        }
        /// Ссылка на вышестоящую вершину классификатора.
        public Int64? ISN_HIGH_NODE => GetValue<Int64?>(nameof(ISN_HIGH_NODE));
        /// Ссылка на вершину классификатора.
        public Int64 ISN_NODE => GetValue<Int64>(nameof(ISN_NODE));
        /// Количество данных о классификации объекта данных.
        public Int64 LAYER => GetValue<Int64>(nameof(LAYER));
        /// Примечание
        public string NOTE
        {
            get => GetValue<string>(nameof(NOTE));
            set => SetValue(nameof(NOTE), value);
        }
    }
}
