/*
 * Counts nested suspensions of event handling. SuspendEvent raises the count and returns a Scope
 * whose disposal lowers it again, so IsSuspended stays true until every open scope is disposed.
 */
using System;

namespace MHSX2.Controls
{
	/// <summary>
	/// イベント処理の一時停止状態
	/// </summary>
	public class EventState
	{
		private int suspendCount = 0;

		/// <summary>停止中か</summary>
		public bool IsSuspended
		{
			get { return this.suspendCount > 0; }
		}

		/// <summary>
		/// イベント処理を停止する。戻り値を破棄すると再開する。
		/// </summary>
		public IDisposable SuspendEvent()
		{
			this.suspendCount++;
			return new Scope(() => this.suspendCount--);
		}
	}

	/// <summary>
	/// 破棄されたときに終了処理を一度だけ呼ぶ
	/// </summary>
	internal class Scope : IDisposable
	{
		private Action end;

		public Scope(Action end)
		{
			this.end = end;
		}

		public void Dispose()
		{
			// Clearing end makes any second Dispose do nothing, so each scope lowers the count at
			// most once.
			if (this.end != null)
				this.end();
			this.end = null;
		}
	}
}
