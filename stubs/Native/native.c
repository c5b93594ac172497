/* STAND-IN: this library replaces the Windows DLLs that the programs call through P/Invoke and
 * that Mono on Linux does not have: dcrf32.dll (the M1 contactless card reader, DcCardfei.cs),
 * sms.dll (the SMS modem, MRMFDB GsmSend.cs), wininet InternetGetConnectedState and user32
 * ReleaseCapture/SendMessageA (FrmRellMain). Built as libquadanative.so by Native.targets and
 * reached through <dllmap> in QuadaDor.exe.config (001_QuadaDor/App.config) and MRMFDB.dll.config.
 *
 * Card reader: the card on the reader is the file named by DCRF32_CARD (default card.bin in the
 * current folder), 64 blocks of 16 bytes (16 sectors x 4 blocks); no file means no card. The serial
 * number is block 0 bytes 0-3 (little-endian). Keys are not checked. 0 means success, as in dcrf32.
 * SMS modem: Sms_Send appends "<time>\t<tel>\t<text>" to the file named by SMS_LOG (default
 * sms-sent.log in the current folder); 1 means success, as GsmSend reads it. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define BLOCKS 64
#define BLOCK 16

/* ---- dcrf32.dll ---- */

static const char *card_path(void)
{
	const char *p = getenv("DCRF32_CARD");
	return p && *p ? p : "card.bin";
}

static int read_block(int adr, unsigned char *out)
{
	FILE *f;
	if (adr < 0 || adr >= BLOCKS || !(f = fopen(card_path(), "rb")))
		return 1;
	memset(out, 0, BLOCK); /* a short file reads as zeros */
	if (fseek(f, (long)adr * BLOCK, SEEK_SET) == 0)
		fread(out, 1, BLOCK, f);
	fclose(f);
	return 0;
}

static int write_block(int adr, const unsigned char *data)
{
	FILE *f;
	int bad;
	if (adr < 0 || adr >= BLOCKS || !(f = fopen(card_path(), "r+b")))
		return 1;
	bad = fseek(f, (long)adr * BLOCK, SEEK_SET) != 0 || fwrite(data, 1, BLOCK, f) != BLOCK;
	return fclose(f) != 0 || bad;
}

static int hexval(char c)
{
	if (c >= '0' && c <= '9') return c - '0';
	if (c >= 'a' && c <= 'f') return c - 'a' + 10;
	if (c >= 'A' && c <= 'F') return c - 'A' + 10;
	return -1;
}

/* Turns 2*n hex digits into n bytes; 1 on a bad digit. */
static int unhex(const char *s, unsigned char *out, int n)
{
	int i, h, l;
	for (i = 0; i < n; i++) {
		if ((h = hexval(s[2 * i])) < 0 || (l = hexval(s[2 * i + 1])) < 0)
			return 1;
		out[i] = (unsigned char)(h << 4 | l);
	}
	return 0;
}

static void tohex(const unsigned char *b, int n, char *out)
{
	int i;
	for (i = 0; i < n; i++)
		sprintf(out + 2 * i, "%02X", b[i]);
	out[2 * n] = 0;
}

int dc_init(short port, int baud) { return 1; }
short dc_exit(int icdev) { return 0; }
short dc_reset(int icdev, unsigned int sec) { return 0; }
short dc_halt(int icdev) { return 0; }
short dc_beep(int icdev, unsigned int msec) { return 0; }
short dc_authentication(int icdev, int mode, int secnr) { return 0; }
short dc_load_key(int icdev, int mode, int secnr, const unsigned char *key) { return 0; }
short dc_load_key_hex(int icdev, int mode, int secnr, const char *key) { return 0; }

short dc_card(int icdev, unsigned char mode, unsigned long long *snr)
{
	unsigned char b[BLOCK];
	if (read_block(0, b))
		return 1;
	*snr = b[0] | b[1] << 8 | b[2] << 16 | (unsigned long long)b[3] << 24;
	return 0;
}

short dc_anticoll(int icdev, unsigned char bcnt, unsigned long long *snr)
{
	return dc_card(icdev, 0, snr);
}

short dc_request(int icdev, unsigned char mode, unsigned int *tagtype)
{
	unsigned char b[BLOCK];
	if (read_block(0, b))
		return 1;
	*tagtype = 4; /* M1 S50 */
	return 0;
}

short dc_read(int icdev, int adr, unsigned char *data)
{
	return (short)read_block(adr, data);
}

/* Takes the block's bytes up to the first zero (a marshalled string ends there; null writes an
 * empty block); the rest is zeros. A UTF-8 character cut by the block's end is left out whole,
 * so the text reads back. */
short dc_write(int icdev, int adr, const unsigned char *data)
{
	unsigned char b[BLOCK] = {0};
	int n = 0, start;
	while (data && n < BLOCK && data[n])
		n++;
	if (n == BLOCK) {
		for (start = n - 1; start > 0 && (data[start] & 0xC0) == 0x80; start--)
			;
		if (data[start] >= 0xC0 && n - start < (data[start] >= 0xF0 ? 4 : data[start] >= 0xE0 ? 3 : 2))
			n = start;
	}
	if (n)
		memcpy(b, data, n);
	return (short)write_block(adr, b);
}

short dc_read_hex(int icdev, int adr, char *data)
{
	unsigned char b[BLOCK];
	if (read_block(adr, b))
		return 1;
	tohex(b, BLOCK, data);
	return 0;
}

short dc_write_hex(int icdev, int adr, const char *data)
{
	unsigned char b[BLOCK];
	if (!data || strlen(data) < 2 * BLOCK || unhex(data, b, BLOCK))
		return 1;
	return (short)write_block(adr, b);
}

/* Writes the sector trailer: key A, the access bits of blocks 0-3 (each b = C1C2C3), byte 9, key B. */
short dc_changeb3(int icdev, int secnr, const unsigned char *keya, int b0, int b1, int b2, int b3,
		int bk, const unsigned char *keyb)
{
	unsigned char t[BLOCK];
	int ac[4] = {b0, b1, b2, b3}, c1 = 0, c2 = 0, c3 = 0, i;
	for (i = 0; i < 4; i++) {
		c1 |= (ac[i] >> 2 & 1) << i;
		c2 |= (ac[i] >> 1 & 1) << i;
		c3 |= (ac[i] & 1) << i;
	}
	memcpy(t, keya, 6);
	t[6] = (unsigned char)((~c2 & 0xF) << 4 | (~c1 & 0xF));
	t[7] = (unsigned char)(c1 << 4 | (~c3 & 0xF));
	t[8] = (unsigned char)(c3 << 4 | c2);
	t[9] = (unsigned char)bk;
	memcpy(t + 10, keyb, 6);
	return (short)write_block(secnr * 4 + 3, t);
}

/* Hex text (len digits) to bytes; the new string replaces *hex (Mono frees it with free). */
int a_hex(const char *a, char **hex, short len)
{
	char *out;
	if (!a || len < 0 || (int)strlen(a) < len || !(out = calloc(len / 2 + 1, 1)))
		return 1;
	if (unhex(a, (unsigned char *)out, len / 2)) {
		free(out);
		return 1;
	}
	free(*hex);
	*hex = out;
	return 0;
}

/* Bytes (len of them) to hex text; the new string replaces *a. */
void hex_a(char **hex, char **a, int len)
{
	char *out;
	int n = *hex ? (int)strlen(*hex) : 0;
	if (len < n)
		n = len < 0 ? 0 : len;
	if (!(out = malloc(2 * n + 1)))
		return;
	tohex((const unsigned char *)*hex, n, out);
	free(*a);
	*a = out;
}

/* ---- sms.dll ---- */

static char *dup(const char *s)
{
	char *p = malloc(strlen(s) + 1);
	return p ? strcpy(p, s) : p;
}

unsigned int Sms_Connection(const char *copyright, unsigned int port, unsigned int baud,
		char **mobile_type, char **copyright_to_com)
{
	*mobile_type = dup("SMS_LOG");
	*copyright_to_com = dup(copyright ? copyright : "");
	return 1;
}

unsigned int Sms_Disconnection(void) { return 1; }

unsigned int Sms_Send(const char *tel, const char *text)
{
	const char *p = getenv("SMS_LOG");
	char when[32];
	time_t now = time(NULL);
	FILE *f = fopen(p && *p ? p : "sms-sent.log", "a");
	if (!f)
		return 0;
	strftime(when, sizeof when, "%Y-%m-%d %H:%M:%S", localtime(&now));
	fprintf(f, "%s\t%s\t%s\n", when, tel ? tel : "", text ? text : "");
	return fclose(f) == 0;
}

/* No message is ever received, stored or new. */
unsigned int Sms_Receive(const char *type, char **text)
{
	*text = dup("");
	return 0;
}

unsigned int Sms_Delete(const char *index) { return 0; }
unsigned int Sms_AutoFlag(void) { return 0; }
unsigned int Sms_NewFlag(void) { return 0; }

/* ---- wininet.dll, user32.dll ---- */

/* This machine has no Internet connection. */
int InternetGetConnectedState(int *flags, int reserved)
{
	*flags = 0;
	return 0;
}

/* Dragging the window by its body does nothing under Mono. */
int ReleaseCapture(void) { return 1; }
int SendMessageA(int hwnd, int msg, int wparam, int lparam) { return 0; }
