/*
 * Wraps a BaseEntity for a RESOLUTION_CARD record holding a DUE string and an ISN_RESOLUTION key,
 * both read and written by name through the inherited GetValue and SetValue; neither property
 * carries an identifier attribute.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
	[EntityApiName("RESOLUTION_CARD", "RESOLUTION_CARD_List")]
	public sealed class RESOLUTION_CARD : BaseApiEntity
	{
		public RESOLUTION_CARD () : this (new BaseEntity ()) { }

		public RESOLUTION_CARD (BaseEntity baseEntity) : base (baseEntity) { }




		public string DUE
		{
			get { return GetValue<string> ("DUE"); }
			set { SetValue ("DUE", value); }
		}


		public long ISN_RESOLUTION
		{
			get { return GetValue<long> ("ISN_RESOLUTION"); }
			set { SetValue ("ISN_RESOLUTION", value); }
		}
	}
}
