/*
 * Plain holder for a member name and a DateTime named MembershipLength.
 */
using System;

namespace RaldaRa.Services.RaltenexAPI.Models
{
	public class DashboardData
	{
		public string MemberName { get; set; }

		public DateTime MembershipLength { get; set; }
	}
}
