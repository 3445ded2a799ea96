/*
 * Holds the program's mail account settings and saves or loads them as one binary file: lists of
 * POP3 and IMAP accounts, a password, a check interval in seconds and a close-behaviour code. Ment
 * writes the fields in a fixed order with BinaryWriter and encrypts every string except the
 * version through Titkosító. Beolvas must read them back in exactly that order, so a field added
 * to one method must be added to the other at the same position. The nested account classes share
 * server, user and password through HitelesítőAdat, and IMAPAdat adds an unread-only flag that
 * appears only in the IMAP part of the file.
 */
using System;
using System.IO;
using System.Collections;

namespace Levélleső
{
	class Beállítások
	{				
		/// <summary>
		/// Codes for bezárásViselkedés; the value is saved and loaded as a 16-bit number, so any
		/// new code must fit in a short.
		/// </summary>
		public class BezárásViselkedés
		{
			public static short NincsMegadva	= 0;
			public static short Kilép			= 1;
			public static short KisMéret		= 2;
		}

		/// <summary>
		/// Written first into the file; Beolvas reads the version into a local variable and parses
		/// the rest of the layout only when it equals "1.0".
		/// </summary>
		public string verzió;
		public string jelszó;
		public ArrayList POP3Adatok = new ArrayList();
		public ArrayList IMAPAdatok = new ArrayList();
		/// <summary>
		/// Seconds between checks; 900 is also the value restored when loading fails.
		/// </summary>
		public int checkSec = 900;
		public short bezárásViselkedés = Beállítások.BezárásViselkedés.NincsMegadva;

		public Beállítások()
		{
			verzió = "1.0";
			jelszó = "";
		}
		/// <summary>
		/// Adds the given object itself without checking for duplicates, so the same entry can
		/// appear twice and be saved twice.
		/// </summary>
		public void Hozzáad(POP3Adat pa)
		{
			POP3Adatok.Add(pa);
		}
		public POP3Adat HozzáadPOP3(bool aktív, int frissebbÓra, string POP3szerver, string POP3felh, string POP3jelszó)
		{
			POP3Adat pa = new POP3Adat(aktív, frissebbÓra, POP3szerver, POP3felh, POP3jelszó);
			POP3Adatok.Add(pa);
			return pa;
		}
		public IMAPAdat HozzáadIMAP(bool aktív, int frissebbÓra, bool csakOlvasatlanok, string IMAPszerver, string IMAPfelh, string IMAPjelszó)
		{
			IMAPAdat pa = new IMAPAdat(aktív, frissebbÓra, csakOlvasatlanok, IMAPszerver, IMAPfelh, IMAPjelszó);
			IMAPAdatok.Add(pa);
			return pa;
		}
		/// <summary>
		/// ArrayList.Remove drops the first element equal to pa. The account classes don't override
		/// Equals, so this means the same object, and nothing happens if it is absent.
		/// </summary>
		public void Töröl(POP3Adat pa)
		{
			POP3Adatok.Remove(pa);
		}

		public void Töröl(IMAPAdat pa)
		{
			IMAPAdatok.Remove(pa);
		}

		/// <summary>
		/// Walks from the end and removes only the last entry whose server, user, password and hour
		/// value all match; aktív is not compared. With identical entries at indexes 0 and 3, only
		/// index 3 is removed, and a second call is needed for index 0.
		/// </summary>
		public void TörölPOP3(string POP3szerver, string POP3felh, string POP3jelszó, int frissebbÓra)
		{
			for(int i=POP3Adatok.Count-1; i>=0; i--)
			{
				POP3Adat pa = (POP3Adat)POP3Adatok[i];
				if(pa.szerver == POP3szerver && pa.felh==POP3felh
					&& pa.jelszó==POP3jelszó && pa.frissebbÓra==frissebbÓra)
				{
					POP3Adatok.RemoveAt(i);
					return;
				}
			}
		}
		/// <summary>
		/// Same backward scan for IMAP, removing one entry per call; neither aktív nor
		/// csakOlvasatlanok is compared.
		/// </summary>
		public void TörölIMAP(string IMAPszerver, string IMAPfelh, string IMAPjelszó, int frissebbÓra)
		{
			for(int i=IMAPAdatok.Count-1; i>=0; i--)
			{
				IMAPAdat pa = (IMAPAdat)IMAPAdatok[i];
				if(pa.szerver == IMAPszerver && pa.felh==IMAPfelh
					&& pa.jelszó==IMAPjelszó && pa.frissebbÓra==frissebbÓra)
				{
					IMAPAdatok.RemoveAt(i);
					return;
				}
			}
		}
		
		/// <summary>
		/// Replaces the in-memory lists from the file only when its version string is "1.0"; any
		/// other version returns without reading further or changing any field. Reads follow Ment's
		/// write order exactly, so a truncated or reordered file ends in an exception.
		/// </summary>
		public void Beolvas(string beállításfájl)
		{
			FileStream fs = null;
			BinaryReader br = null;

			try
			{
				fs = new FileStream(beállításfájl,FileMode.Open,FileAccess.Read);
				br = new BinaryReader(fs);
				Titkosító titkosító = new Titkosító();

				string verzió = br.ReadString();

				if(verzió == "1.0")
				{
					POP3Adatok.Clear();
					
					int hossz = br.ReadInt32();
					for(int i=0; i<hossz; i++)
					{
						POP3Adat POP3Adat = new POP3Adat();
						// The entry is added to the list before its fields are filled, so a read
						// failure partway leaves a half-filled entry there until the catch block
						// clears the POP3 list.
						POP3Adatok.Add(POP3Adat);
						// Each string was stored by Ment, encrypted with the same passphrase and
						// 256 argument; both sides must change together, or existing files can no
						// longer be decrypted.
						POP3Adat.szerver = titkosító.Decrypt(br.ReadString(),"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256);
						POP3Adat.felh = titkosító.Decrypt(br.ReadString(),"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256);
						POP3Adat.jelszó = titkosító.Decrypt(br.ReadString(),"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256);
						POP3Adat.aktív = br.ReadBoolean();
						POP3Adat.frissebbÓra = br.ReadInt32();
					}
					
					IMAPAdatok.Clear();
					hossz = br.ReadInt32();
					for(int i=0; i<hossz; i++)
					{
						IMAPAdat IMAPAdat = new IMAPAdat();
						IMAPAdatok.Add(IMAPAdat);
						IMAPAdat.szerver = titkosító.Decrypt(br.ReadString(),"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256);
						IMAPAdat.felh = titkosító.Decrypt(br.ReadString(),"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256);
						IMAPAdat.jelszó = titkosító.Decrypt(br.ReadString(),"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256);
						IMAPAdat.aktív = br.ReadBoolean();
						IMAPAdat.frissebbÓra = br.ReadInt32();
						IMAPAdat.csakOlvasatlanok = br.ReadBoolean();
					}

					jelszó = titkosító.Decrypt(br.ReadString(),"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256);
					checkSec = br.ReadInt32();
					// Read as Int16 to match Ment, which writes the short field.
					bezárásViselkedés = br.ReadInt16();
				}

				br.Close();
				fs.Close();
			}
			catch(Exception err)
			{
				// Each close is wrapped so that a reader never created (still null) or an already
				// broken stream doesn't replace the original exception.
				try { br.Close(); } catch {}
				try { fs.Close(); } catch{}

				// Restores the POP3 list, the password and the interval to their starting values
				// before rethrowing to the caller.
				POP3Adatok.Clear();
				jelszó = "";
				checkSec = 900;

				throw err;
			}
		}

		/// <summary>
		/// FileMode.Create truncates an existing file at once, so an exception midway leaves a
		/// partial file that Beolvas will then fail on.
		/// </summary>
		public void Ment(string beállításfájl)
		{
			FileStream fs = null;
			BinaryWriter bw = null;

			try
			{
				fs = new FileStream(beállításfájl,FileMode.Create,FileAccess.Write);				
				bw = new BinaryWriter(fs);
				Titkosító titkosító = new Titkosító();

				bw.Write(verzió);
				// Each count precedes its entries so Beolvas knows how many records to read; every
				// element must be of the listed type, or the cast throws.
				bw.Write(POP3Adatok.Count);
				for(int i=0; i<POP3Adatok.Count; i++)
				{
					POP3Adat pa = (POP3Adat)POP3Adatok[i];
					bw.Write(titkosító.Encrypt(pa.szerver,"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256));
					bw.Write(titkosító.Encrypt(pa.felh,"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256));
					bw.Write(titkosító.Encrypt(pa.jelszó,"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256));
					bw.Write(pa.aktív);
					bw.Write(pa.frissebbÓra);
				}

				bw.Write(IMAPAdatok.Count);
				for(int i=0; i<IMAPAdatok.Count; i++)
				{
					IMAPAdat pa = (IMAPAdat)IMAPAdatok[i];
					bw.Write(titkosító.Encrypt(pa.szerver,"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256));
					bw.Write(titkosító.Encrypt(pa.felh,"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256));
					bw.Write(titkosító.Encrypt(pa.jelszó,"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256));
					bw.Write(pa.aktív);
					bw.Write(pa.frissebbÓra);
					bw.Write(pa.csakOlvasatlanok);
				}

				bw.Write(titkosító.Encrypt(jelszó,"ENCRYPTION_PASSPHRASE_PLACEHOLDER",256));
				bw.Write(checkSec);
				bw.Write(bezárásViselkedés);

				bw.Close();
				fs.Close();
			}
			catch(Exception err)
			{
				try { bw.Close(); } catch {}
				try { fs.Close(); } catch {}

				throw err;
			}
		}

		/// <summary>
		/// Holds the server, user and password fields shared by both account kinds; the
		/// parameterless constructor sets them to empty strings rather than null.
		/// </summary>
		public class HitelesítőAdat
		{
			public string szerver;
			public string felh;
			public string jelszó;

			public HitelesítőAdat()
			{
				szerver = "";
				felh = "";
				jelszó = "";
			}
			public HitelesítőAdat(string POP3szerver, string POP3felh, string POP3jelszó)
			{
				szerver = POP3szerver;
				felh = POP3felh;
				jelszó = POP3jelszó;
			}
		}
		public class POP3Adat : HitelesítőAdat
		{			
			public bool aktív;
			public int frissebbÓra;

			public POP3Adat()
			{
				aktív = false;
				frissebbÓra = 0;
			}
			/// <summary>
			/// frissebbÓra keeps its default of 0 here because this overload doesn't assign it.
			/// </summary>
			public POP3Adat(string POP3szerver, string POP3felh, string POP3jelszó) : 
				base (POP3szerver, POP3felh, POP3jelszó)
			{
				aktív = false;		
			}
			public POP3Adat(bool aktív, string POP3szerver, string POP3felh, string POP3jelszó) : 
				base (POP3szerver, POP3felh, POP3jelszó)
			{
				this.aktív = aktív;		
			}
			public POP3Adat(bool aktív, int frissebbÓra,
				string POP3szerver, string POP3felh, string POP3jelszó) 
				: 
				base(POP3szerver, POP3felh, POP3jelszó)
			{
				this.aktív = aktív;
				this.frissebbÓra = frissebbÓra;
			}
		}
		public class IMAPAdat : HitelesítőAdat
		{			
			public bool aktív;
			public int frissebbÓra;
			public bool csakOlvasatlanok;

			public IMAPAdat()
			{
				aktív = false;
				frissebbÓra = 0;
				csakOlvasatlanok = false;
			}
			public IMAPAdat(string IMAPszerver, string IMAPfelh, string IMAPjelszó) : 
				base (IMAPszerver, IMAPfelh, IMAPjelszó)
			{
				aktív = false;		
				frissebbÓra = 0;
				csakOlvasatlanok = false;
			}
			public IMAPAdat(bool aktív, string IMAPszerver, string IMAPfelh, string IMAPjelszó) : 
				base (IMAPszerver, IMAPfelh, IMAPjelszó)
			{
				this.aktív = aktív;		
				frissebbÓra = 0;
				csakOlvasatlanok = false;
			}
			public IMAPAdat(bool aktív, int frissebbÓra, string IMAPszerver, string IMAPfelh, string IMAPjelszó) 
				: 
				base(IMAPszerver, IMAPfelh, IMAPjelszó)
			{
				this.aktív = aktív;
				this.frissebbÓra = frissebbÓra;
				csakOlvasatlanok = false;
			}
			/// <summary>
			/// The only overload that sets csakOlvasatlanok; every other overload leaves it false.
			/// </summary>
			public IMAPAdat(bool aktív, int frissebbÓra, bool csakOlvasatlanok, string IMAPszerver, string IMAPfelh, string IMAPjelszó) 
				: 
				base(IMAPszerver, IMAPfelh, IMAPjelszó)
			{
				this.aktív = aktív;
				this.frissebbÓra = frissebbÓra;
				this.csakOlvasatlanok = csakOlvasatlanok;
			}
		}
	}
}
