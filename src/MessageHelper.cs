/*
 * Shows a fixed error box saying the month's payments were released by the accounting officer and
 * can no longer be changed.
 */
using System.Windows.Forms;

public sealed class MessageHelper
{
	public static void ShowErrorMessage()
	{
		MessageBox.Show("پرداخت‌های ماه توسط مسول حسابداری آزاد شده‌اند و شما قادر به تغییر آنها نیستید. \nدر صورت نیاز با مسول حسابداری تماس بگیرید.", "تغییر پرداخت‌های ماه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}
}
