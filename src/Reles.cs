/*
 * Gives the form's labels, buttons, check boxes and one panel internal virtual properties over
 * private fields, so that assigning a control also manages its Click subscription. The label and
 * panel setters only store the reference. The button and check-box setters detach the Click
 * handler from the control they held and attach it to the new one. The zone check boxes form three
 * relay groups, each routed to one shared handler, so each of those handlers is reached from
 * several boxes. Every setter is synchronized on the form instance, while the getters take no
 * lock. The IDE1006 naming warning is switched off for the lower-case member names and switched
 * back on after the namespace.
 */
#pragma warning disable IDE1006 // Naming Styles
namespace MELBETEC
{
	public partial class Reles : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Label property with a store-only setter. No event is attached, so assigning a different
		/// label changes only which control later reads return. internal virtual lets a derived
		/// form in the same assembly override the accessors.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbNumZone
		{
			// DebuggerNonUserCode marks the accessor as non-user code, so Just My Code stepping
			// passes over it and goes straight back to the caller.
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone;
			}

			// MethodImplOptions.Synchronized on an instance accessor locks on this form object for
			// the whole setter. Every setter in this class takes that same lock, so two threads
			// assigning any of these properties run one after the other. Any other code that locks
			// on the form instance contends for the same lock.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// A plain store. Nothing is read back, validated or compared, so assigning null or
				// the same label again is accepted without side effects.
				_lbNumZone = value;
			}
		}

		/// <summary>
		/// Same store-only pattern as lbNumZone. The numeric suffix only tells the controls apart;
		/// the accessors behave identically for every number.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbNumZone1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbNumZone2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone2 = value;
			}
		}

		/// <summary>
		/// Like the other number labels, this property keeps its own backing field. Changing one
		/// label property never affects another.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbNumZone3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone3 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbNumZone4
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone4;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone4 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbNumZone5
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone5;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone5 = value;
			}
		}

		/// <summary>
		/// Store-only like the rest. Because no handler is attached, replacing this label at run
		/// time needs no cleanup of the old control's events.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbNumZone6
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone6;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone6 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbNumZone7
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone7;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone7 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbNumZone8
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbNumZone8;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbNumZone8 = value;
			}
		}

		/// <summary>
		/// The relay-type labels appear here in descending order, 3, 2, 1 and then the unnumbered
		/// one. Declaration order has no effect, since each property reads and writes only its own
		/// field.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbTypeRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeRele3 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeRele2 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeRele1 = value;
			}
		}

		/// <summary>
		/// The unsuffixed lbTypeRele has its own field, _lbTypeRele, distinct from the numbered
		/// ones. Changing it leaves lbTypeRele1 to lbTypeRele3 untouched.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbTypeRele
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeRele;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeRele = value;
			}
		}

		/// <summary>
		/// The zone-type labels, unsuffixed and 1 to 8, follow the same store-only pattern as the
		/// number labels.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbTypeZone
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeZone1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeZone2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone2 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeZone3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone3 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeZone4
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone4;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone4 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeZone5
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone5;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone5 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeZone6
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone6;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone6 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lbTypeZone7
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone7;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone7 = value;
			}
		}

		/// <summary>
		/// The last label property. Like every label here, it has no Click wiring, so clicking it
		/// reaches no handler through these accessors.
		/// </summary>
		internal virtual global::System.Windows.Forms.Label lbTypeZone8
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbTypeZone8;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lbTypeZone8 = value;
			}
		}

		/// <summary>
		/// Button property whose setter moves the Click subscription along with the control. The
		/// previous button loses btnDefaultRele1_Click and the new one gains it, so only the button
		/// currently held raises that handler. A derived override that does not call this setter
		/// also skips the wiring.
		/// </summary>
		internal virtual global::System.Windows.Forms.Button btnDefaultRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnDefaultRele1;
			}

			// The lock covers the whole remove, store and add sequence, so another synchronized
			// setter cannot run between detaching from the old button and attaching to the new
			// one. The getter takes no lock and can be read while this runs.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// On the first assignment the field holds no button, and accessing Click on null
				// would throw NullReferenceException. The check lets the setter start from an
				// empty field.
				if (_btnDefaultRele1 is not null)
				{
					_btnDefaultRele1.Click -= btnDefaultRele1_Click;
				}

				// The field is replaced before the add below, so the add targets the new button.
				// Example: assigning button A and then button B leaves A with no subscription from
				// this form and B with exactly one.
				_btnDefaultRele1 = value;
				// Assigning null stops here, which detaches the handler from the old button
				// without attaching it anywhere. Reassigning the same button removes and then
				// re-adds, so it still carries one subscription rather than two.
				if (_btnDefaultRele1 is not null)
				{
					_btnDefaultRele1.Click += btnDefaultRele1_Click;
				}
			}
		}

		/// <summary>
		/// Same move-the-subscription pattern, bound to btnDefaultRele2_Click. Each of the four
		/// default buttons has its own handler rather than a shared one.
		/// </summary>
		internal virtual global::System.Windows.Forms.Button btnDefaultRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnDefaultRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_btnDefaultRele2 is not null)
				{
					_btnDefaultRele2.Click -= btnDefaultRele2_Click;
				}

				_btnDefaultRele2 = value;
				if (_btnDefaultRele2 is not null)
				{
					_btnDefaultRele2.Click += btnDefaultRele2_Click;
				}
			}
		}

		/// <summary>
		/// Bound to btnDefaultRele3_Click. Swapping this button never touches the subscriptions of
		/// the other default buttons, since each setter removes only its own handler from its own
		/// control.
		/// </summary>
		internal virtual global::System.Windows.Forms.Button btnDefaultRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnDefaultRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_btnDefaultRele3 is not null)
				{
					_btnDefaultRele3.Click -= btnDefaultRele3_Click;
				}

				_btnDefaultRele3 = value;
				if (_btnDefaultRele3 is not null)
				{
					_btnDefaultRele3.Click += btnDefaultRele3_Click;
				}
			}
		}

		/// <summary>
		/// Bound to btnDefaultReleAll_Click. What that click does across the relays lives in the
		/// handler; this setter only decides which button raises it.
		/// </summary>
		internal virtual global::System.Windows.Forms.Button btnDefaultReleAll
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnDefaultReleAll;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_btnDefaultReleAll is not null)
				{
					_btnDefaultReleAll.Click -= btnDefaultReleAll_Click;
				}

				_btnDefaultReleAll = value;
				if (_btnDefaultReleAll is not null)
				{
					_btnDefaultReleAll.Click += btnDefaultReleAll_Click;
				}
			}
		}

		/// <summary>
		/// First relay-1 zone box shown here. cbZone1OnRele1 through cbZone8OnRele1 all subscribe
		/// to cbZone1To9OnRele1_Click, so that one handler runs with whichever box was clicked as
		/// its sender.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone2OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone2OnRele1;
			}

			// Synchronized like every setter here, so replacing this box cannot interleave with
			// another thread replacing any other control property on the form.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Removal acts on this box's own Click event only. The other relay-1 boxes that
				// share cbZone1To9OnRele1_Click stay subscribed.
				if (_cbZone2OnRele1 is not null)
				{
					_cbZone2OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				// Stored before the add, so the shared handler is attached to the incoming box and
				// not to the one just released.
				_cbZone2OnRele1 = value;
				if (_cbZone2OnRele1 is not null)
				{
					// Subscribing to Click rather than CheckedChanged means the handler runs when
					// the user clicks. Setting Checked from code does not raise Click, so
					// programmatic changes do not reach the handler.
					_cbZone2OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone3OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone3OnRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone3OnRele1 is not null)
				{
					_cbZone3OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				_cbZone3OnRele1 = value;
				if (_cbZone3OnRele1 is not null)
				{
					_cbZone3OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		/// <summary>
		/// Zone 4 of relay 1 joins the same shared handler. Adding a box to this group only needs a
		/// property wired to cbZone1To9OnRele1_Click like this one.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone4OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone4OnRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone4OnRele1 is not null)
				{
					_cbZone4OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				_cbZone4OnRele1 = value;
				if (_cbZone4OnRele1 is not null)
				{
					_cbZone4OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone5OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone5OnRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone5OnRele1 is not null)
				{
					_cbZone5OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				_cbZone5OnRele1 = value;
				if (_cbZone5OnRele1 is not null)
				{
					_cbZone5OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		/// <summary>
		/// Same relay-1 wiring. A null assignment here removes zone 6 from the group's clicks
		/// without affecting zones 1 to 8 otherwise.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone6OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone6OnRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone6OnRele1 is not null)
				{
					_cbZone6OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				_cbZone6OnRele1 = value;
				if (_cbZone6OnRele1 is not null)
				{
					_cbZone6OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone7OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone7OnRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone7OnRele1 is not null)
				{
					_cbZone7OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				_cbZone7OnRele1 = value;
				if (_cbZone7OnRele1 is not null)
				{
					_cbZone7OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		/// <summary>
		/// Last numbered relay-1 box in this run, still routed to cbZone1To9OnRele1_Click. Zone 1
		/// of relay 1 is declared further down with the same wiring.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone8OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone8OnRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone8OnRele1 is not null)
				{
					_cbZone8OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				_cbZone8OnRele1 = value;
				if (_cbZone8OnRele1 is not null)
				{
					_cbZone8OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		/// <summary>
		/// Relay-2 group: cbZone2OnRele2 through cbZone8OnRele2, plus cbZone1OnRele2 below, all
		/// subscribe to cbZone1To9OnRele2_Click. Clicks on relay-2 boxes never reach the relay-1 or
		/// relay-3 handlers.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone2OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone2OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Detaches cbZone1To9OnRele2_Click from the box being replaced. This must name the
				// same handler the add uses, or the old box would keep invoking it.
				if (_cbZone2OnRele2 is not null)
				{
					_cbZone2OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				_cbZone2OnRele2 = value;
				if (_cbZone2OnRele2 is not null)
				{
					_cbZone2OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone3OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone3OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone3OnRele2 is not null)
				{
					_cbZone3OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				_cbZone3OnRele2 = value;
				if (_cbZone3OnRele2 is not null)
				{
					_cbZone3OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone4OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone4OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone4OnRele2 is not null)
				{
					_cbZone4OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				// Same relay-2 wiring for zone 4. The remove, store, add order is the same as for
				// the buttons, and a reassignment of the same box keeps exactly one subscription.
				_cbZone4OnRele2 = value;
				if (_cbZone4OnRele2 is not null)
				{
					_cbZone4OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone5OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone5OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone5OnRele2 is not null)
				{
					_cbZone5OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				_cbZone5OnRele2 = value;
				if (_cbZone5OnRele2 is not null)
				{
					_cbZone5OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone6OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone6OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone6OnRele2 is not null)
				{
					_cbZone6OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				_cbZone6OnRele2 = value;
				if (_cbZone6OnRele2 is not null)
				{
					_cbZone6OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		/// <summary>
		/// Zone 7 of relay 2, wired to the shared relay-2 handler like its neighbours.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone7OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone7OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone7OnRele2 is not null)
				{
					_cbZone7OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				_cbZone7OnRele2 = value;
				if (_cbZone7OnRele2 is not null)
				{
					_cbZone7OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone8OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone8OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone8OnRele2 is not null)
				{
					_cbZone8OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				_cbZone8OnRele2 = value;
				if (_cbZone8OnRele2 is not null)
				{
					_cbZone8OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		/// <summary>
		/// Relay-3 group: cbZone2OnRele3 through cbZone8OnRele3, plus cbZone1OnRele3 below, all
		/// route to cbZone1To9OnRele3_Click, which therefore receives the clicked box as sender.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone2OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone2OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone2OnRele3 is not null)
				{
					_cbZone2OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				_cbZone2OnRele3 = value;
				if (_cbZone2OnRele3 is not null)
				{
					_cbZone2OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone3OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone3OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// On first assignment the field is empty, so this check skips the removal that
				// would otherwise throw on a null control.
				if (_cbZone3OnRele3 is not null)
				{
					_cbZone3OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				_cbZone3OnRele3 = value;
				if (_cbZone3OnRele3 is not null)
				{
					_cbZone3OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone4OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone4OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone4OnRele3 is not null)
				{
					_cbZone4OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				_cbZone4OnRele3 = value;
				if (_cbZone4OnRele3 is not null)
				{
					_cbZone4OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone5OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone5OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone5OnRele3 is not null)
				{
					_cbZone5OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				// Zone 5 of relay 3 is stored, then hooked to the relay-3 handler by the add that
				// follows.
				_cbZone5OnRele3 = value;
				if (_cbZone5OnRele3 is not null)
				{
					_cbZone5OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone6OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone6OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone6OnRele3 is not null)
				{
					_cbZone6OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				_cbZone6OnRele3 = value;
				if (_cbZone6OnRele3 is not null)
				{
					_cbZone6OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		internal virtual global::System.Windows.Forms.CheckBox cbZone7OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone7OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone7OnRele3 is not null)
				{
					_cbZone7OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				_cbZone7OnRele3 = value;
				if (_cbZone7OnRele3 is not null)
				{
					_cbZone7OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		/// <summary>
		/// Last numbered relay-3 box in this run. Like the others, the box it replaces is left with
		/// no subscription to cbZone1To9OnRele3_Click.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone8OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone8OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone8OnRele3 is not null)
				{
					_cbZone8OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				_cbZone8OnRele3 = value;
				if (_cbZone8OnRele3 is not null)
				{
					_cbZone8OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		/// <summary>
		/// Panel held with a store-only setter like the labels. No events are attached to it, so
		/// replacing it changes only the reference the getter returns, not the subscriptions of any
		/// check box.
		/// </summary>
		internal virtual global::System.Windows.Forms.Panel PanelWithChbZoneOnRele
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _PanelWithChbZoneOnRele;
			}

			// Locked on the form like every setter, although the body is a single store.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_PanelWithChbZoneOnRele = value;
			}
		}

		/// <summary>
		/// cbZone1OnRele2 sits apart from the other relay-2 boxes in declaration order, but it
		/// wires to the same cbZone1To9OnRele2_Click. The relay-2 handler therefore receives clicks
		/// from zones 1 through 8.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone1OnRele2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone1OnRele2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone1OnRele2 is not null)
				{
					_cbZone1OnRele2.Click -= cbZone1To9OnRele2_Click;
				}

				// The same store-then-add order as the other boxes, so zone 1 joins the relay-2
				// group only through this property.
				_cbZone1OnRele2 = value;
				if (_cbZone1OnRele2 is not null)
				{
					_cbZone1OnRele2.Click += cbZone1To9OnRele2_Click;
				}
			}
		}

		/// <summary>
		/// Zone 1 of relay 1, declared here but routed to cbZone1To9OnRele1_Click together with
		/// zones 2 to 8.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone1OnRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone1OnRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone1OnRele1 is not null)
				{
					_cbZone1OnRele1.Click -= cbZone1To9OnRele1_Click;
				}

				_cbZone1OnRele1 = value;
				if (_cbZone1OnRele1 is not null)
				{
					_cbZone1OnRele1.Click += cbZone1To9OnRele1_Click;
				}
			}
		}

		/// <summary>
		/// Zone 1 of relay 3 completes that group. It shares cbZone1To9OnRele3_Click with zones 2
		/// to 8.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox cbZone1OnRele3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _cbZone1OnRele3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (_cbZone1OnRele3 is not null)
				{
					_cbZone1OnRele3.Click -= cbZone1To9OnRele3_Click;
				}

				// After this store the relay-3 handler is attached to the new zone-1 box, and the
				// old one no longer raises it.
				_cbZone1OnRele3 = value;
				if (_cbZone1OnRele3 is not null)
				{
					_cbZone1OnRele3.Click += cbZone1To9OnRele3_Click;
				}
			}
		}

		/// <summary>
		/// Check box outside the zone groups, with its own handler distCtrlRele1_Click. Its clicks
		/// never go to cbZone1To9OnRele1_Click even though both concern relay 1 by name.
		/// </summary>
		internal virtual global::System.Windows.Forms.CheckBox distCtrlRele1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _distCtrlRele1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized), global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Removes distCtrlRele1_Click from the box being replaced. Without this, a
				// discarded box would still call into this form when clicked.
				if (_distCtrlRele1 is not null)
				{
					_distCtrlRele1.Click -= distCtrlRele1_Click;
				}

				// Stores the incoming box before hooking it, so the add below acts on the new
				// control.
				_distCtrlRele1 = value;
				// A null value ends with no subscription at all. A non-null one is attached
				// exactly once, because any earlier subscription on the same box was removed
				// above.
				if (_distCtrlRele1 is not null)
				{
					_distCtrlRele1.Click += distCtrlRele1_Click;
				}
			}
		}
	}
}
#pragma warning restore IDE1006 // Naming Styles
