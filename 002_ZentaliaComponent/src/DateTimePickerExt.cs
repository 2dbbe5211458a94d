namespace Zentalia.Component
{
	using Zentalia.Component.Helpers;
	using Zentalia.Domain;
	using Zentalia.Domain.Models;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// DateTimePicker kontrolü
	/// </summary>
	public static class DateTimePickerExt
	{
		#region "Özellikler"

		/// <summary>
		/// Register edilmiş ValueChanged olayları
		/// </summary>
		private static Dictionary<DateTimePicker, DateTimePickerEventObj> RegisteredValueChangeds = new Dictionary<DateTimePicker, DateTimePickerEventObj>();
		#endregion

		#region "Metotlar"

		/// <summary>
		/// Etiket formatını güncelleme.
		/// </summary>
		/// <param name="dtp">DateTimePicker</param>
		/// <param name="format">Format</param>
		public static void CustomFormat(this DateTimePicker dtp, string format)
		{
			dtp.CustomFormat = format;
			// The custom format text is set first and then switched on, because CustomFormat is
			// only shown while Format is Custom.
			dtp.Format = DateTimePickerFormat.Custom;
		}

		/// <summary>
		/// Etiket formatını güncelleme.
		/// </summary>
		/// <param name="dtp">DateTimePicker</param>
		/// <param name="format">Format</param>
		/// <param name="dtps">Formatı eşleştirilecek datetimepicker'lar</param>
		public static void CustomFormatWith(this DateTimePicker dtp, string format, params DateTimePicker[] dtps)
		{
			//Bu DateTimePicker
			CustomFormat(dtp, format);

			//Diğer DateTimePickerlar
			foreach (var d in dtps)
			{
				CustomFormat(d, format);
			}
		}

		/// <summary>
		/// Etiket değerini temizleme
		/// </summary>
		/// <param name="dtp">DateTimePicker</param>
		/// <param name="noneValue">Boş tarih değeri</param>
		/// <param name="noneValueMessage">Boş tarih değer gösterme mesajı</param>
		public static void ClearValue(this DateTimePicker dtp, DateTime noneValue, string noneValueMessage = "")
		{
			dtp.Value = noneValue;
			// With no message given, the format text for the "none" type is shown in place of a
			// date. The picker stays at noneValue and is unchecked.
			CustomFormat(dtp, string.IsNullOrEmpty(noneValueMessage) ? FormatHelper.DateTime[FormatHelper.DateTimeType.None] : noneValueMessage);
			dtp.Checked = false;
		}

		/// <summary>
		/// Sets the date; Consts.MIN_DATE stands for "no date".
		/// </summary>
		public static void SetValue(this DateTimePicker dtp, DateTime datDate) => SetValue(dtp, datDate, Zentalia.Domain.Models.Consts.MIN_DATE);

		/// <summary>
		/// DateTimePicker değerini atama.
		/// </summary>
		/// <param name="dtp">DateTimePicker</param>
		/// <param name="datDate">Değer</param>
		/// <param name="noneValue">Boş tarih değeri</param>
		/// <param name="format">Tarih gösterme formatı</param>
		/// <param name="noneValueMessage">Boş tarih değer gösterme mesajı</param>
		public static void SetValue(this DateTimePicker dtp, DateTime datDate, DateTime noneValue, string format = "", string noneValueMessage = "")
		{
			//Tarih boş
			if (datDate.Date.Equals(noneValue))
			{
				// Only the date part of datDate is compared. noneValue must carry no time of day,
				// or this branch is never taken.
				dtp.ClearValue(noneValue, noneValueMessage);
				return;
			}

			dtp.Value = datDate; //Değeri ata

			//Tarih ile ilgili format yok ise localize edilmiş kısa tarihi atansın
			if (string.IsNullOrEmpty(dtp.CustomFormat) || dtp.CustomFormat == FormatHelper.DateTime[FormatHelper.DateTimeType.None] || dtp.CustomFormat == noneValueMessage)
			{
				// If the picker still shows the empty-date text, it switches to the culture's
				// short date pattern so a real date becomes visible again.
				dtp.CustomFormat = FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern;
			}

			//Fomat belirtilmiş ise
			if (string.IsNullOrEmpty(format) == false)
			{
				CustomFormat(dtp, format); //Belirtilen format'ı kullan
			}
			else
			{
				CustomFormat(dtp, dtp.CustomFormat); //Register edilen formatı kullan
			}

			// The value is assigned once more after the checkbox is ticked, so the picker ends up
			// holding datDate.
			dtp.Checked = true; //Seçili
			dtp.Value = datDate; //Tekrar değeri ata
		}

		/// <summary> 
		/// DateTimePicker değer değiştiğinde olacakları register etme.
		/// </summary>
		/// <param name="dtp">DateTimePicker</param>
		/// <param name="value">Atamak için belirtilen değer</param>
		/// <param name="noneValue">Boş tarih değer</param>
		/// <param name="format">Tarih gösterme formatı</param>
		/// <param name="noneValueMessage">Boş tarih değer gösterme mesajı</param>
		/// <param name="showCheckBox">CheckBox gösterilsin mi?</param>
		public static void RegisterChangeValue(this DateTimePicker dtp, DateTime value, DateTime noneValue, string format = "", string noneValueMessage = "", bool showCheckBox = true)
		{
			dtp.ShowCheckBox = showCheckBox; //Gösterme

			// This applies the picker's current value. The value argument is only stored below, as
			// the fallback used when a checked picker holds the empty date.
			dtp.SetValue(dtp.Value, noneValue, format, noneValueMessage); //Değeri ata

			// Settings are stored only on the first registration for a picker. Later calls,
			// including ones after RemoveChangeValue, keep the first settings until the picker is
			// disposed.
			if (RegisteredValueChangeds.ContainsKey(dtp) == false)
			{
				var eventObj = new DateTimePickerEventObj()
				{
					Value = value,
					NoneValue = noneValue,
					Format = format,
					NoneValueMessage = noneValueMessage,
					IsChanging = false,
					IsFirst = true
				};
				RegisteredValueChangeds.Add(dtp, eventObj);
				dtp.Disposed += Dtp_Disposed;
			}

			dtp.ValueChanged += Dtp_ValueChanged;
		}

		/// <summary>
		/// DateTimePicker değer değiştiğinde olacakları kaldırma.
		/// </summary>
		/// <param name="dtp">DateTimePicker</param>
		public static void RemoveChangeValue(this DateTimePicker dtp)
		{
			// This only detaches the handler. The picker's stored settings stay in the dictionary
			// until the picker is disposed.
			dtp.ValueChanged -= Dtp_ValueChanged;
		}

		/// <summary>
		/// DateTimePicker dispose edildiğinde kaydı kaldırma.
		/// </summary>
		/// <param name="sender">DateTimePicker</param>
		/// <param name="e"></param>
		private static void Dtp_Disposed(object sender, EventArgs e)
		{
			RegisteredValueChangeds.Remove((DateTimePicker)sender);
		}

		/// <summary>
		/// DateTimePicker değer değiştiğinde
		/// </summary>
		/// <param name="sender">DateTimePicker</param>
		/// <param name="e"></param>
		private static void Dtp_ValueChanged(object sender, EventArgs e)
		{
			var dtp = sender as DateTimePicker;
			DateTimePickerEventObj eventObj;
			if (RegisteredValueChangeds.TryGetValue(dtp, out eventObj))
			{
				var value = dtp.Value;

				//Bu kontrolde tarih bazlı sorgu özelliği için üretilmiştir. DateTimePicker nesnesinin checkbox özelliği işaretlenmemiş ise tarih alanını devre dışı bırakır.
				if (dtp.Checked == false) //Seçili değil ise 
				{
					// An unchecked picker always counts as empty, whatever date it shows.
					value = eventObj.NoneValue;//Bu nesneye boş tarih değerini atar.
				}
				else if (dtp.Checked) //Seçili ise 
				{
					if (value.Date.Equals(eventObj.NoneValue)) //Eger DateTimePicker nesnesinie atanan tarih eventObj.NoneValue değerinde ise...
					{
						// Ticking the checkbox while the empty date is shown brings back the last
						// stored real value.
						value = eventObj.Value; //Kayıtlı değeri atar.
					}
				}

				// IsChanging is cleared while SetValue runs. SetValue changes Value, so the
				// handler runs again, and the cleared flag keeps that inner call from applying the
				// value once more.
				if (eventObj.IsChanging)
				{
					eventObj.IsChanging = false;
					// Only real dates are stored, so Value always holds the last non-empty date.
					if (value.Equals(eventObj.NoneValue) == false) { eventObj.Value = value; }
					dtp.SetValue(value, eventObj.NoneValue, eventObj.Format, eventObj.NoneValueMessage); //Değeri ata
					eventObj.IsChanging = true;
				}

				// The first event only reapplies the current value. From then on, changes are
				// processed through the block above.
				if (eventObj.IsFirst)
				{
					dtp.SetValue(dtp.Value, eventObj.NoneValue, eventObj.Format, eventObj.NoneValueMessage); //Değeri ata
					eventObj.IsFirst = false;
					eventObj.IsChanging = true;
				}
			}
		}

		/// <summary>
		/// Daha sonra, 2 dk önce, 2-3 hafta önce gibi geçmiş tarihleri getirir.
		/// 2 saate, günlere, aylara kadar.
		/// Aylardan sonra localize edilmiş kısa tarih formatında gösterir.
		/// </summary>
		/// <param name="postDate">Veriyi postalayan tarih</param>
		/// <param name="displayTime">Saat göster?</param>
		/// <returns>Post tarihiinden önceki tarihi döndürür.</returns>
		public static string GetPrettyDate(this DateTime postDate, bool displayTime = false)
		{
			// Dates at or below the minimum date count as unset and give empty text.
			if (postDate <= Consts.MIN_DATE)
			{
				return string.Empty;
			}

			var timespan = DateTime.Now.Subtract(postDate);
			var days = timespan.Days;
			// These are running totals. For example, 1 day, 3 hours and 5 minutes gives hours 27
			// and minutes 1625.
			var hours = days * 24 + timespan.Hours;
			var minutes = hours * 60 + timespan.Minutes;

			// The "just now" text is used for up to one whole minute, and also for future dates,
			// where the totals are negative.
			if (minutes <= 1)
			{
				return Resources.JustNow;
			}
			else if (days >= 1)
			{
				if (displayTime)
				{
					return postDate.ToString(FormatHelper.DateTime[Component.Helpers.FormatHelper.DateTimeType.FullShortDateTime]);
				}
				else
				{
					return postDate.ToString(FormatHelper.DateTime[Component.Helpers.FormatHelper.DateTimeType.ShortDate]);
				}
			}
			else if (hours >= 1)
			{
				return string.Format(Resources.XYAgo, hours, Resources.Hour);
			}
			else
			{
				return string.Format(Resources.XYAgo, minutes, Resources.Minute);
			}
		}

		/// <summary>
		/// DateTimePicker olay nesnesi
		/// </summary>
		internal class DateTimePickerEventObj
		{
			#region "Özellikler"

			/// <summary>
			/// Atanmak için belirtilen değer
			/// </summary>
			public DateTime Value { get; set; }

			/// <summary>
			/// En küçük tarih olarak girilmesi gereken tarih
			/// </summary>
			public DateTime NoneValue { get; set; }

			/// <summary>
			/// Tarih formatı
			/// </summary>
			public string Format { get; set; }

			/// <summary>
			/// Boş tarih değer mesajı
			/// </summary>
			public string NoneValueMessage { get; set; }

			/// <summary>
			/// Değer değişmekte mi?
			/// </summary>
			public bool IsChanging { get; set; }

			/// <summary>
			/// İlk değerde mi?
			/// </summary>
			public bool IsFirst { get; set; }
			#endregion
		}
		#endregion
	}
}
