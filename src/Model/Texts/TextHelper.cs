/*
 * Supplies the user-facing texts of an installer in two languages, choosing Czech or English from
 * a stored culture each time a text is read. The constructor copies the constructing thread's
 * culture into CurrentCulture. Each of the nine text properties then compares that culture's
 * two-letter ISO language name with "cs" at the moment it is read, returning the Czech literal on
 * a match and the English literal for any other language. Nothing is cached, so assigning
 * CurrentCulture changes every later read at once, while strings already handed out keep their old
 * language. CurrentCulture must be non-null whenever a text is read, or the read throws
 * NullReferenceException.
 */
using System.Globalization;
using System.Threading;

namespace ZaldaTra.Model.Texts
{
    /// <summary>
    /// Holds one culture and turns it into display text on demand; it keeps no other state. Sharing
    /// one instance means that reassigning its CurrentCulture changes the language for every
    /// reader, while separate instances each follow their own culture. Being internal, it is
    /// reachable only from code in the same assembly. Nothing here synchronizes access. A
    /// reassignment made on one thread while another thread reads a text gives that reader either
    /// the old or the new language, because the culture reference is read as a whole.
    /// </summary>
    internal class TextHelper
    {
        /// <summary>
        /// The only input that decides the language, and only its TwoLetterISOLanguageName is used,
        /// so region, calendar and number formats play no part. For example cs-CZ yields "cs" and
        /// selects Czech, while en-US, en-GB, sk-SK and the invariant culture (two-letter name
        /// "iv") all select English. The public setter allows switching at runtime, but the class
        /// raises no notification, so code that kept an earlier text must read it again. Assigning
        /// null makes every later text read throw NullReferenceException.
        /// </summary>
        public CultureInfo CurrentCulture { get; set; }
        /// <summary>
        /// Consent label for the license agreement. Like every text property here it is get-only
        /// and computed on each read, so it reflects the culture stored at that moment rather than
        /// the one current when the object was built.
        /// </summary>
        public string AgreeLicense
        {
            // The getter has no side effects and no cache. Two reads on either side of a
            // CurrentCulture assignment can return two different languages.
            get
            {
                // String equality with == is ordinal and case-sensitive, and the two-letter name
                // is a lowercase code, so a culture such as cs-CZ produces "cs" and takes this
                // branch. Any other language name falls through to the English text. A null
                // CurrentCulture fails here with NullReferenceException before any text is chosen.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech wording with accented letters. The source must stay in an encoding
                    // that preserves them, or the label shows wrong characters.
                    return "Souhlasím s licenčními podmínkami";
                }
                else
                {
                    // Fallback for every language other than Czech, not only English: a German or
                    // Slovak culture also receives this text.
                    return "I agree with the license agreement";
                }
            }
        }
        /// <summary>
        /// Caption for the action that starts installation. The same two-way choice applies, and no
        /// other language has a text of its own.
        /// </summary>
        public string Install
        {
            // Evaluated on each access. A caller that stores the returned string keeps whatever
            // language was current when it read the property, even after CurrentCulture changes.
            get
            {
                // Traced example: after CurrentCulture = new CultureInfo("cs") the name is "cs"
                // and this branch runs. With new CultureInfo("fr-FR") the name is "fr" and the
                // English branch is used instead.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech caption; like the English one it is a single word with no trailing
                    // punctuation.
                    return "Instalovat";
                }
                else
                {
                    // English caption, also returned for every non-Czech culture.
                    return "Install";
                }
            }
        }
        /// <summary>
        /// General failure message for installation that carries no detail of the cause. Both
        /// variants end with a period, so any detail a caller appends after it needs its own
        /// separator.
        /// </summary>
        public string InstallError
        {
            // Reads CurrentCulture afresh on every call, so the error text follows the culture
            // stored at the moment the failure is reported, not the one current when installation
            // began.
            get
            {
                // Only the language part of the culture is compared. A Czech-language culture with
                // any region still yields "cs" and gets the Czech message.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech message, ending in a period like its English counterpart.
                    return "Vyskytla se chyba při instalaci.";
                }
                else
                {
                    // English message, returned for any culture whose two-letter name is not "cs".
                    return "An error occurred during installation.";
                }
            }
        }
        /// <summary>
        /// Message stating that installation cannot proceed because the application is running. The
        /// property does not detect that state; it only supplies the wording for it.
        /// </summary>
        public string InstallAppRunningError
        {
            // Same per-read choice as the other texts: no caching, no side effects, and a
            // NullReferenceException if CurrentCulture is null.
            get
            {
                // Example: a thread culture of cs-CZ at construction makes this comparison true,
                // so the Czech sentence is returned. After CurrentCulture is set to en-US, the
                // next read returns the English one.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech sentence with diacritics, a full stop at the end, and the reason given
                    // after the main clause.
                    return "Aplikaci nelze nainstalovat, protože je právě spuštěná.";
                }
                else
                {
                    // English sentence, used for all non-Czech cultures including those with no
                    // relation to English.
                    return "The application cannot be installed because it is currently running.";
                }
            }
        }
        /// <summary>
        /// Status text for a running installation, asking the user to wait. Both variants end with
        /// a space followed by three ASCII periods rather than a single ellipsis character, so any
        /// code that matches or trims this text must expect that exact form.
        /// </summary>
        public string InstallProgress
        {
            // Computed on each read. A progress display that reads it once keeps that language for
            // the whole installation even if CurrentCulture changes meanwhile.
            get
            {
                // Example: with CurrentCulture = new CultureInfo("cs-CZ") the name is "cs" and the
                // Czech status is returned; with new CultureInfo("pl-PL") the name is "pl" and the
                // English status is returned.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech status, keeping the space-and-three-periods ending.
                    return "Probíhá instalace, prosím čekejte ...";
                }
                else
                {
                    // English status with the same ending, returned for every language other than
                    // Czech.
                    return "Installing, please wait ...";
                }
            }
        }
        /// <summary>
        /// Full license text as one string, many thousands of characters long, far longer than any
        /// other text here. A control displaying it needs wrapping and scrolling. Each branch
        /// returns a compile-time literal, which the runtime interns, so repeated reads hand back
        /// the same string instance without allocating.
        /// </summary>
        public string LicenseAgreement
        {
            // Same two-way choice as the short texts. The large literals cost nothing until read,
            // because only a reference to the chosen one is returned.
            get
            {
                // A culture such as cs-CZ takes this branch; any other two-letter name, including
                // that of the invariant culture, takes the else branch.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Verbatim literal: every line break and every leading or trailing space
                    // between the quotes becomes part of the returned text. Re-indenting these
                    // lines to match the code, or letting an editor strip trailing spaces,
                    // therefore changes what the user sees. Line breaks are those stored in the
                    // source file, so the returned text contains CR LF or LF depending on how the
                    // file is saved. A doubled quote inside the literal yields one quote
                    // character. The typographic quotes need no escaping but require an encoding
                    // that preserves them.
                    return @"LARKSPUR MEDIA END USER LICENSE AGREEMENT

BY CLICKING ON THE “I AGREE” BUTTON OR DOWNLOADING, INSTALLING OR OTHERWISE USING THE SOFTWARE, YOU ACKNOWLEDGE AND AGREE THAT ITS USE IS SUBJECT TO THE TERMS AND CONDITIONS OF THIS END USER LICENSE AGREEMENT WHICH SHALL ALSO INCLUDE TERMS AND CONDITIONS OF LARKSPUR MEDIA S.R.O. (“T&C”) AND ALSO SERVICE TERMS OF LARKSPUR MEDIA S.R.O. (“Agreement”). Any such use will constitute an acceptance hereof and shall result in a binding and legally enforceable agreement between you (“Licensee”) and Larkspur Media (“Larkspur Media”). If you are accepting these terms on behalf of any corporation, partnership or other entity, you represent and warrant that you are authorized to legally bind such entity to the Agreement. Capitalized terms not defined in this EULA shall have the meaning as defined by the T&C.
I.License
License Grant. Subject to the terms and condition of the Agreement, Larkspur Media hereby grants the Licensee a non-exclusive, non-transferrable, non-sublicensable license for personal / internal use, permitting Licensee to download, install and use the release of the Larkspur Media software, in object code form, provided or made available to Licensee, as well as upgrades, patches, and updates and related services thereto that Larkspur Media elects to make available at no additional charge to all of its customers (“Software”) solely for Licensee’s internal business operations (“License”).
Scope of License. The License level is determined based on the specification of functionalities available to the Licensee based on the current price list and the provided documentation.
Use by Authorized Users. Licensee may allow an employee or independent contractor of the Licensee who has been authorized by Licensee to use the Software in accordance with the Agreement (“Authorized User”) to use the Software solely on Licensee’s behalf for Licensee’s internal operations. Licensee shall be responsible for Authorized Users to comply with the terms of the Agreement. Licensee is liable for any breach of the same by such Authorized Users. 
Term. The Software is a fully managed, licensed solution licensed for a period of 1 year (regardless of the agreed payment schedule) following its delivery, i.e., upon an activation of the license on the Software server, unless otherwise agreed. The term of the license (Contract Period) shall automatically extend for another period of 1 year, even repeatedly, unless you inform Larkspur Media otherwise at least 1 month before the current license term expiration date.
License Restrictions. Except as expressly permitted by Larkspur Media, Licensee shall not, nor will it permit or authorize anyone to:
distribute, convey, lend, lease, share, sell, transfer, market, sublicense, rent or otherwise make available any component of the Software;
copy, disassemble, decompile, or reverse engineer or otherwise attempt to extract or derive the source code or any methods, algorithms or procedures from the Software, or modify, adapt, translate or create derivative works based upon the Software except as expressly authorized by the mandatory provisions of applicable law;
use, offer or otherwise exploit the Software as an income-generating or commercial product or service to or for any third-party, including particularly outsourcing, hosting, application service provider, or software as a service (SaaS) functionality;
use the Software for purposes of developing a product that is competitive with any Larkspur Media product or service;
remove any copyright, trademark, or other proprietary notice from the Software; or alter or circumvent any Software restrictions or limitations on Software access or use.
Rights to Software. The Software provided hereunder is licensed, not sold. Larkspur Media, and their respective suppliers or licensors reserve and retain all rights to the Software. 
Feedback. If the Licensee provides Larkspur Media with suggestions regarding any Larkspur Media products or services, the Licensee agrees that Larkspur Media may use any ideas and suggestions for any purpose, including, without limitation, developing, improving and marketing products and services, without any liability or payment of any kind to the Licensee.
II.Warranties and disclaimers
Warranty. Larkspur Media warrants that the Software delivered under the Agreement will, for a period of 30 days its delivery, operate substantially in conformity with its specification. The Licensee is deemed to have accepted the Software on its delivery. The Licensee must assert any claim for breach of this warranty within the warranty period (see above). The Licensee's exclusive remedy and Larkspur Media’s sole liability regarding any breach of this warranty will be, at Larkspur Media's option and expense, to repair or replace the non-conforming Software. Unless expressly agreed with Larkspur Media, Larkspur Media does not provide any support, maintenance or consultancy services to the Licensee. 
No Liability. Larkspur Media will have no liability for any warranty claim, or any obligation to correct any defect or problem with the Software, to the extent that it arises out of: (i) any use of the Software not in accordance with Larkspur Media’s instructions; (ii) any unauthorized modification or alteration of the Software; or (iii) any use of the Software in combination with any third-party software or hardware which was not consulted with Larkspur Media and not approved by it; a list of approved hardware / software is available at docs.larkspur-media.example.
Disclaimer. Except as expressly set forth in sections 2.1 and 2.2, all licensed software and other products, information and materials provided by Larkspur Media are provided "" as is."" Larkspur Media makes no warranties with respect to the Software or any other subject matter of the Agreement and hereby disclaims all other warranties, whether express, implied or statutory, including, but not limited to warranties of title, non-infringement, merchantability, satisfactory quality, fitness for a particular purpose (even if Larkspur Media has been informed of such purpose), interoperability with any specific hardware, and all warranties arising from course of dealing, usage, or trade practice. without limiting the foregoing, Larkspur Media makes no warranty of any kind that the licensed software, or any products or results of the use thereof, will meet licensee's or other persons' requirements, operate without interruption, achieve any intended result, be compatible or work with any software, systems, or other services, or be secure, accurate, complete, free of harmful code and defect or be error free.
III.Limitation of Liability
Limitation of liability.Except for (i) death or bodily injury caused by a party’s negligence, (ii) each party’s indemnification obligations under the Agreement, (iii) the Licensee’s violation of Larkspur Media’s intellectual property rights and (iv) the extent to which liability may not be lawfully limited under the applicable law, each party's maximum, cumulative liability for any claims, losses, costs (including attorney's fees) and other damages arising under or related to the Agreement regardless of the form of action, whether in breach of warranty, contract, tort(including but not limited to negligence or strict liability) or otherwise, will be limited to actual damages incurred, which will in no event exceed the greater of the amount of fees paid by the Licensee or payable by the Licensee during the 12 months immediately prior to the time the cause of action arose and attributable to the specific software, products or services giving rise to such damages, or EUR 1,000, whichever is higher.
Exclusion of damages.To the maximum extent permitted under the applicable law, Larkspur Media will not be liable for (a) any loss of any kind, whether in law, contract, misrepresentation(whether innocent or negligent) or otherwise, (b) direct loss; (c) accidental loss, (d) incidental loss, (e) consequential loss, such as loss of savings, profits or revenues, loss or corruption of data, goodwill, or reputation, inaccuracy of any data, the cost of procurement of substitute goods, services or software, or(f) any indirect, incidental, special, punitive, exemplary or consequential damages, howsoever arising and regardless of the theory of liability, even if advised of the possibility of such damage or loss.Larkspur Media shall use reasonable efforts to protect information submitted by the Licensee in connection with the services, but the Licensee agrees that its submission of such information is at its sole risk, and the Licensee hereby releases Larkspur Media, to the maximum extent permitted under applicable law, from any and all liability to the Licensee for any loss or liability relating to such information in any way.
Scope of Limitation. The limitations, exclusions and disclaimers contained in the Agreement are independent of any agreed remedy specified in the Agreement and will apply to the fullest extent permitted by applicable law, even if any agreed remedy is found to have failed of its essential purpose. To the extent that Larkspur Media may not, as a matter of law, disclaim any warranty or limit its liabilities, the scope or duration of such warranty and the extent of Larkspur Media’s liability will be the minimum permitted under such law. If a waiver, right, or remedy is exercised pursuant to mandatory law, it shall be exercised solely for the purpose provided and in conformance with the procedures and limitations expressly provided for by such law.
No Third-Party Beneficiaries. The warranties and other obligations of Larkspur Media under the Agreement run only to, and for the sole benefit of, the Licensee and its affiliates within the same company group, notwithstanding any rights to access or use the Software the Licensee.Except as otherwise mandated by applicable law, no other person or entity will be considered a third-party beneficiary of the Agreement or otherwise entitled to receive or enforce any rights or remedies in relation to the Agreement.
IV.Intellectual Property Infringement Indemnification
Indemnification.Larkspur Media shall indemnify, defend and hold the Licensee harmless against any claim by a third-party against the Licensee that the Software, as delivered by Larkspur Media, infringes a third-party copyright or trademark, or misappropriates a third-party trade secret (“Intellectual Property Claim”) provided that Licensee(i) promptly notifies Larkspur Media in writing of such Intellectual Property Claim; (ii) allows Larkspur Media to have control of the defence and any related settlement negotiations; and(iii) provides Larkspur Media with such information, authority and assistance necessary for the defence or settlement of the Intellectual Property Claim.
Exceptions.Larkspur Media will not be liable for any Intellectual Property Claim arising from or based upon(i) any unauthorized use, reproduction or distribution of the Software; (ii) any modification or alteration of the Software without the prior written approval of Larkspur Media; (iii) use of the Software in combination with any other software or hardware not provided or approved by Larkspur Media; or(iv) use of the Software in a manner prohibited by any applicable law.
Remedies.If the Software becomes, or, in Larkspur Media’s opinion, is likely to become, the subject of an Intellectual Property Claim, Larkspur Media may, at its option and expense, either: (i) obtain the right for Licensee to continue using the Software in accordance with the Agreement; (ii) replace or modify the Software so that it becomes non-infringing while retaining substantially similar functionality; or(iii) if neither of the foregoing remedies can be reasonably achieved by Larkspur Media, terminate the license(s) for the relevant Software and refund the Licensee with a proportional part of the license fees received by Larkspur Media with respect thereto, provided that such Software is returned to Larkspur Media promptly after the effective date of any such termination.
Sole and exclusive remedy.This section states Larkspur Media's sole and entire obligation and liability, and Licensee's sole and exclusive right and remedy, for any Intellectual Property Claim.
V.Licensee Indemnification Obligation
Indemnification. The Licensee is responsible for Licensee’s and Authorized Users’ use of the Software including any content uploaded, kept or otherwise use within the Software and the Licensee will indemnify, hold harmless and defend Larkspur Media and its subsidiaries and agents (“Larkspur Media Entities”) from and against every claim, liability, damage, loss, and expense, including reasonable attorneys’ fees and costs(“Claim”) arising out of or in any way connected with: (a) Licensee’s access to, use of, or alleged use of, the Software; (b) Licensee’s violation of any portion of the Agreement, any representation, warranty, or agreement referenced in the Agreement, or any applicable law or regulation; (c) Licensee‘s violation of any third-party right, including any intellectual property right or publicity, confidentiality, other property, or privacy right(e.g.content uploaded, kept or otherwise use within the Software); (d) any dispute or issue between Licensee and any third-party; and(e) all claims arising from or alleging fraud, intentional misconduct, criminal acts, or gross negligence committed by the Licensee.
Right to defence.To the fullest extent permitted under applicable law, Larkspur Media Entities reserve the right, at their own expense, to assume the exclusive defence and control of any matter otherwise subject to indemnification by Licensee(without limiting Licensee’s indemnification obligations with respect to that matter), and in that case, Licensee agrees to cooperate with the respective Larkspur Media Entity’s defence of that claim.Licensee will not enter into any settlement agreement in any Claim related to or concerning a Larkspur Media Entity without a prior written consent of the Larkspur Media Entity unless such settlement provides the Larkspur Media Entity with a complete release without imposing any additional costs or obligations and does not require admission of guilt or liability by the Larkspur Media Entity.In addition to the foregoing, Larkspur Media reserves its right to remove or block any content from the Software in case of any raised or a possibility of a Claim.
VI.Termination
Termination for Breach.Either party may terminate the Agreement or individual Software licenses if the other party fails to cure a material breach within 30 days after written notice of such breach is received by the breaching party, provided that Larkspur Media may terminate the Agreement immediately upon any breach of Sections 1.2 - 1.5.
Effect of Termination.Upon expiration or termination of the Agreement or any Software license, all rights granted to Licensee under the Agreement will also terminate and Licensee shall: (i) immediately cease using the applicable Software; and(ii) certify to Larkspur Media within 30 days after such expiration or termination that Licensee has destroyed or has returned to Larkspur Media all copies of the applicable Software, any and all other Larkspur Media Confidential Information in its possession.Termination of the Agreement or any Software licenses shall not prevent either party from pursuing all available legal remedies, nor shall such termination relieve Licensee's obligation to pay all fees that are owed as of the effective date of termination. All provisions of the Agreement relating to Larkspur Media’s ownership of the Software, limitations of liability, disclaimers of warranties, confidentiality (for the time periods specified in the Agreement), waiver, audit, governing law and jurisdiction, in addition to any other provisions of the Agreement that would normally survive termination, shall survive termination of the Agreement for any reason.
VII.Use of the Software
Licensee agrees to comply with all applicable laws that apply to Licensee’s use of the Software.Licensee may only use the Software according to anticipated use of the Software.Licensee may particularly not (i) create, use, share and/or publish by any means in relation to the Software any material (text, words, images, sounds, videos, etc.) which would breach of a duty of confidentiality, infringe any intellectual property right or an individual’s right to privacy or which would incite the committing of an unlawful act (in particular, piracy, cracking or circulation of counterfeit software); (b) modify, distort, block, abnormally burden, disrupt, slow down and/or hinder the normal functioning of all or part of the Software, or its accessibility to other users, or the functioning of the partner networks of the Software, or attempt to do any of the above; (c) transmit or propagate any virus, trojan horse, worm, bomb, corrupted file and/or similar destructive device or corrupted data in relation to the Software, and/or organize, participate in or be involved in any way in an attack on Larkspur Media’s servers and/or the Software; (d) create, supply or use alternative methods of using the Software; (e) make inappropriate use of the help service or the claim buttons or send untruthful reports to Larkspur Media; (f) falsely claim to be an employee or representative of Larkspur Media; or(g) falsely claim an endorsement in connection with the Software or with Larkspur Media.
VIII.Software Update
Larkspur Media may occasionally automatically update or otherwise modify the Software, including, but not limited to, for purposes of enhancement of security functions, error correction and improvement of functions. Such updates or modifications may change or remove features or other aspects of the Software, including, but not limited to, functions you may rely upon.You acknowledge and agree that such activities may occur at Larkspur Media's sole discretion and that Larkspur Media may condition continued use of the Software upon your complete installation or acceptance of such update or modifications. Any updates or modifications shall be deemed to be, and shall constitute part of, the Software for purposes of the Agreement. By concluding the Agreement, you agree with such updates or modifications.
Larkspur Media is entitled at any time to alter or to cease production or supply of the Product.
IX.General Provisions
Third Party Materials.The Software may include certain open source or other third-party software, data, or other materials (“Third-Party Materials”) that are separately licensed by their respective owners.License terms and other information relating to such Third-Party Materials, including any availability of source code, may be found here: docs.larkspur-media.example.Larkspur Media makes no representation, warranty, or other commitment regarding the Third-Party Materials, and hereby disclaims any and all liability relating to Licensee’s use thereof.
Disclosures.Licensee hereby grants Larkspur Media the right to take steps Larkspur Media believes are reasonably necessary or appropriate to enforce and/or verify compliance with any part of the Agreement.Licensee agrees that Larkspur Media has the right, without liability to you, to disclose any data and/or information to law enforcement authorities, government officials, and/or a third-party, as Larkspur Media believes is reasonably necessary or appropriate to enforce and/or verify compliance with any part of the Agreement (including but not limited to Larkspur Media's right to cooperate with any legal process relating to your use of the Software, and/or a third-party claim that your use of the Software is unlawful and/or infringes such third-party's rights).
Waiver and Severability.Any waiver or failure to enforce any provision of the Agreement on one occasion will not be deemed a waiver of any other provision or of such provision on any other occasion.If any provision of the Agreement is adjudicated to be unenforceable, such provision will be changed and interpreted to accomplish the objectives of such provision to the greatest extent possible under applicable law and the remaining provisions will continue in full force and effect.
Assignment.Licensee will not assign or transfer the Agreement or its rights and obligations hereunder to any third-party without the prior written consent of Larkspur Media. 
Information Practices. To verify the identity and contact information of Licensee and/or to support Licensee and improve the customer experience with the Software, Larkspur Media may collect and use certain information relating to the use of the Software.This information may include size and number of databases and document objects, session information and browser and server configurations.
Amendment.Larkspur Media reserves the right, in its sole and absolute discretion, to revise, update, change or modify certain terms of the Agreement for security, legal, best practice or regulatory reasons about which Larkspur Media shall inform Licensee.Unless explicitly refused by the Licensee within 15 days of its receipt, the updated terms of the Agreement shall be considered as approved by the Licensee. Licensee is encouraged to review Larkspur Media’s website, and any notifications, messages and communications from us to ensure Licensee is aware of any changes. 
Governing Law. The governing law of the Agreement is the law of Czech Republic, excluding any conflict of law rules. The application of the United Nations Conventions on Contracts for the International Sale of Goods is hereby expressly excluded from any interpretation of the Agreement.Both parties assume the risk of a change in circumstances and thus are not entitled to claim a change in an obligation due to a material change in circumstances.
Dispute Resolution. All disputes arising from the Agreement and/or in connection with it shall be finally decided with the Arbitration Court attached to the Czech Chamber of Commerce and the Agricultural Chamber of the Czech Republic according to its Rules by one arbitrator appointed by the President of the Arbitration Court.
Entire Agreement. The Agreement constitutes the entire agreement between Licensee and Larkspur Media and governs Licensee’s use of the Software, superseding any prior agreements with respect to the same subject matter between Licensee and Larkspur Media. If Licensee installs the Larkspur Media Product as defined in the terms and conditions of Larkspur Media, Licensee will be bound by the terms of such terms and conditions. Licensee also may be subject to additional terms and conditions that may apply when Licensee uses affiliate services, third-party content, third-party software, or additional services.
Notifications and Contact.Larkspur Media may notify you with respect to the Software by posting on the website, sending an email message to your email address, a letter via postal mail to your mailing address or other reasonable form of communication.Notices shall become effective immediately.You may contact Larkspur Media via contact details available on its website.
Effective date. The present EULA shall take effect on 01.11.2021.";
                }
                else
                {
                    // Verbatim literal with the same rules as the other branch: source line
                    // breaks, spacing and saved line-ending style pass straight into the returned
                    // text, and doubled quotes collapse to one. The lines deliberately start at
                    // the left margin; indenting them would put spaces at the start of each
                    // displayed paragraph. Anything that hashes, compares or stores this text
                    // depends on the exact bytes of these source lines.
                    return @"LARKSPUR MEDIA END USER LICENSE AGREEMENT

BY CLICKING ON THE “I AGREE” BUTTON OR DOWNLOADING, INSTALLING OR OTHERWISE USING THE SOFTWARE, YOU ACKNOWLEDGE AND AGREE THAT ITS USE IS SUBJECT TO THE TERMS AND CONDITIONS OF THIS END USER LICENSE AGREEMENT WHICH SHALL ALSO INCLUDE TERMS AND CONDITIONS OF LARKSPUR MEDIA S.R.O. (“T&C”) AND ALSO SERVICE TERMS OF LARKSPUR MEDIA S.R.O. (“Agreement”). Any such use will constitute an acceptance hereof and shall result in a binding and legally enforceable agreement between you (“Licensee”) and Larkspur Media (“Larkspur Media”). If you are accepting these terms on behalf of any corporation, partnership or other entity, you represent and warrant that you are authorized to legally bind such entity to the Agreement. Capitalized terms not defined in this EULA shall have the meaning as defined by the T&C.
I.License
License Grant. Subject to the terms and condition of the Agreement, Larkspur Media hereby grants the Licensee a non-exclusive, non-transferrable, non-sublicensable license for personal / internal use, permitting Licensee to download, install and use the release of the Larkspur Media software, in object code form, provided or made available to Licensee, as well as upgrades, patches, and updates and related services thereto that Larkspur Media elects to make available at no additional charge to all of its customers (“Software”) solely for Licensee’s internal business operations (“License”).
Scope of License. The License level is determined based on the specification of functionalities available to the Licensee based on the current price list and the provided documentation.
Use by Authorized Users. Licensee may allow an employee or independent contractor of the Licensee who has been authorized by Licensee to use the Software in accordance with the Agreement (“Authorized User”) to use the Software solely on Licensee’s behalf for Licensee’s internal operations. Licensee shall be responsible for Authorized Users to comply with the terms of the Agreement. Licensee is liable for any breach of the same by such Authorized Users. 
Term. The Software is a fully managed, licensed solution licensed for a period of 1 year (regardless of the agreed payment schedule) following its delivery, i.e., upon an activation of the license on the Software server, unless otherwise agreed. The term of the license (Contract Period) shall automatically extend for another period of 1 year, even repeatedly, unless you inform Larkspur Media otherwise at least 1 month before the current license term expiration date.
License Restrictions. Except as expressly permitted by Larkspur Media, Licensee shall not, nor will it permit or authorize anyone to:
distribute, convey, lend, lease, share, sell, transfer, market, sublicense, rent or otherwise make available any component of the Software;
copy, disassemble, decompile, or reverse engineer or otherwise attempt to extract or derive the source code or any methods, algorithms or procedures from the Software, or modify, adapt, translate or create derivative works based upon the Software except as expressly authorized by the mandatory provisions of applicable law;
use, offer or otherwise exploit the Software as an income-generating or commercial product or service to or for any third-party, including particularly outsourcing, hosting, application service provider, or software as a service (SaaS) functionality;
use the Software for purposes of developing a product that is competitive with any Larkspur Media product or service;
remove any copyright, trademark, or other proprietary notice from the Software; or alter or circumvent any Software restrictions or limitations on Software access or use.
Rights to Software. The Software provided hereunder is licensed, not sold. Larkspur Media, and their respective suppliers or licensors reserve and retain all rights to the Software. 
Feedback. If the Licensee provides Larkspur Media with suggestions regarding any Larkspur Media products or services, the Licensee agrees that Larkspur Media may use any ideas and suggestions for any purpose, including, without limitation, developing, improving and marketing products and services, without any liability or payment of any kind to the Licensee.
II.Warranties and disclaimers
Warranty. Larkspur Media warrants that the Software delivered under the Agreement will, for a period of 30 days its delivery, operate substantially in conformity with its specification. The Licensee is deemed to have accepted the Software on its delivery. The Licensee must assert any claim for breach of this warranty within the warranty period (see above). The Licensee's exclusive remedy and Larkspur Media’s sole liability regarding any breach of this warranty will be, at Larkspur Media's option and expense, to repair or replace the non-conforming Software. Unless expressly agreed with Larkspur Media, Larkspur Media does not provide any support, maintenance or consultancy services to the Licensee. 
No Liability. Larkspur Media will have no liability for any warranty claim, or any obligation to correct any defect or problem with the Software, to the extent that it arises out of: (i) any use of the Software not in accordance with Larkspur Media’s instructions; (ii) any unauthorized modification or alteration of the Software; or (iii) any use of the Software in combination with any third-party software or hardware which was not consulted with Larkspur Media and not approved by it; a list of approved hardware / software is available at docs.larkspur-media.example.
Disclaimer. Except as expressly set forth in sections 2.1 and 2.2, all licensed software and other products, information and materials provided by Larkspur Media are provided "" as is."" Larkspur Media makes no warranties with respect to the Software or any other subject matter of the Agreement and hereby disclaims all other warranties, whether express, implied or statutory, including, but not limited to warranties of title, non-infringement, merchantability, satisfactory quality, fitness for a particular purpose (even if Larkspur Media has been informed of such purpose), interoperability with any specific hardware, and all warranties arising from course of dealing, usage, or trade practice. without limiting the foregoing, Larkspur Media makes no warranty of any kind that the licensed software, or any products or results of the use thereof, will meet licensee's or other persons' requirements, operate without interruption, achieve any intended result, be compatible or work with any software, systems, or other services, or be secure, accurate, complete, free of harmful code and defect or be error free.
III.Limitation of Liability
Limitation of liability.Except for (i) death or bodily injury caused by a party’s negligence, (ii) each party’s indemnification obligations under the Agreement, (iii) the Licensee’s violation of Larkspur Media’s intellectual property rights and (iv) the extent to which liability may not be lawfully limited under the applicable law, each party's maximum, cumulative liability for any claims, losses, costs (including attorney's fees) and other damages arising under or related to the Agreement regardless of the form of action, whether in breach of warranty, contract, tort(including but not limited to negligence or strict liability) or otherwise, will be limited to actual damages incurred, which will in no event exceed the greater of the amount of fees paid by the Licensee or payable by the Licensee during the 12 months immediately prior to the time the cause of action arose and attributable to the specific software, products or services giving rise to such damages, or EUR 1,000, whichever is higher.
Exclusion of damages.To the maximum extent permitted under the applicable law, Larkspur Media will not be liable for (a) any loss of any kind, whether in law, contract, misrepresentation(whether innocent or negligent) or otherwise, (b) direct loss; (c) accidental loss, (d) incidental loss, (e) consequential loss, such as loss of savings, profits or revenues, loss or corruption of data, goodwill, or reputation, inaccuracy of any data, the cost of procurement of substitute goods, services or software, or(f) any indirect, incidental, special, punitive, exemplary or consequential damages, howsoever arising and regardless of the theory of liability, even if advised of the possibility of such damage or loss.Larkspur Media shall use reasonable efforts to protect information submitted by the Licensee in connection with the services, but the Licensee agrees that its submission of such information is at its sole risk, and the Licensee hereby releases Larkspur Media, to the maximum extent permitted under applicable law, from any and all liability to the Licensee for any loss or liability relating to such information in any way.
Scope of Limitation. The limitations, exclusions and disclaimers contained in the Agreement are independent of any agreed remedy specified in the Agreement and will apply to the fullest extent permitted by applicable law, even if any agreed remedy is found to have failed of its essential purpose. To the extent that Larkspur Media may not, as a matter of law, disclaim any warranty or limit its liabilities, the scope or duration of such warranty and the extent of Larkspur Media’s liability will be the minimum permitted under such law. If a waiver, right, or remedy is exercised pursuant to mandatory law, it shall be exercised solely for the purpose provided and in conformance with the procedures and limitations expressly provided for by such law.
No Third-Party Beneficiaries. The warranties and other obligations of Larkspur Media under the Agreement run only to, and for the sole benefit of, the Licensee and its affiliates within the same company group, notwithstanding any rights to access or use the Software the Licensee.Except as otherwise mandated by applicable law, no other person or entity will be considered a third-party beneficiary of the Agreement or otherwise entitled to receive or enforce any rights or remedies in relation to the Agreement.
IV.Intellectual Property Infringement Indemnification
Indemnification.Larkspur Media shall indemnify, defend and hold the Licensee harmless against any claim by a third-party against the Licensee that the Software, as delivered by Larkspur Media, infringes a third-party copyright or trademark, or misappropriates a third-party trade secret (“Intellectual Property Claim”) provided that Licensee(i) promptly notifies Larkspur Media in writing of such Intellectual Property Claim; (ii) allows Larkspur Media to have control of the defence and any related settlement negotiations; and(iii) provides Larkspur Media with such information, authority and assistance necessary for the defence or settlement of the Intellectual Property Claim.
Exceptions.Larkspur Media will not be liable for any Intellectual Property Claim arising from or based upon(i) any unauthorized use, reproduction or distribution of the Software; (ii) any modification or alteration of the Software without the prior written approval of Larkspur Media; (iii) use of the Software in combination with any other software or hardware not provided or approved by Larkspur Media; or(iv) use of the Software in a manner prohibited by any applicable law.
Remedies.If the Software becomes, or, in Larkspur Media’s opinion, is likely to become, the subject of an Intellectual Property Claim, Larkspur Media may, at its option and expense, either: (i) obtain the right for Licensee to continue using the Software in accordance with the Agreement; (ii) replace or modify the Software so that it becomes non-infringing while retaining substantially similar functionality; or(iii) if neither of the foregoing remedies can be reasonably achieved by Larkspur Media, terminate the license(s) for the relevant Software and refund the Licensee with a proportional part of the license fees received by Larkspur Media with respect thereto, provided that such Software is returned to Larkspur Media promptly after the effective date of any such termination.
Sole and exclusive remedy.This section states Larkspur Media's sole and entire obligation and liability, and Licensee's sole and exclusive right and remedy, for any Intellectual Property Claim.
V.Licensee Indemnification Obligation
Indemnification. The Licensee is responsible for Licensee’s and Authorized Users’ use of the Software including any content uploaded, kept or otherwise use within the Software and the Licensee will indemnify, hold harmless and defend Larkspur Media and its subsidiaries and agents (“Larkspur Media Entities”) from and against every claim, liability, damage, loss, and expense, including reasonable attorneys’ fees and costs(“Claim”) arising out of or in any way connected with: (a) Licensee’s access to, use of, or alleged use of, the Software; (b) Licensee’s violation of any portion of the Agreement, any representation, warranty, or agreement referenced in the Agreement, or any applicable law or regulation; (c) Licensee‘s violation of any third-party right, including any intellectual property right or publicity, confidentiality, other property, or privacy right(e.g.content uploaded, kept or otherwise use within the Software); (d) any dispute or issue between Licensee and any third-party; and(e) all claims arising from or alleging fraud, intentional misconduct, criminal acts, or gross negligence committed by the Licensee.
Right to defence.To the fullest extent permitted under applicable law, Larkspur Media Entities reserve the right, at their own expense, to assume the exclusive defence and control of any matter otherwise subject to indemnification by Licensee(without limiting Licensee’s indemnification obligations with respect to that matter), and in that case, Licensee agrees to cooperate with the respective Larkspur Media Entity’s defence of that claim.Licensee will not enter into any settlement agreement in any Claim related to or concerning a Larkspur Media Entity without a prior written consent of the Larkspur Media Entity unless such settlement provides the Larkspur Media Entity with a complete release without imposing any additional costs or obligations and does not require admission of guilt or liability by the Larkspur Media Entity.In addition to the foregoing, Larkspur Media reserves its right to remove or block any content from the Software in case of any raised or a possibility of a Claim.
VI.Termination
Termination for Breach.Either party may terminate the Agreement or individual Software licenses if the other party fails to cure a material breach within 30 days after written notice of such breach is received by the breaching party, provided that Larkspur Media may terminate the Agreement immediately upon any breach of Sections 1.2 - 1.5.
Effect of Termination.Upon expiration or termination of the Agreement or any Software license, all rights granted to Licensee under the Agreement will also terminate and Licensee shall: (i) immediately cease using the applicable Software; and(ii) certify to Larkspur Media within 30 days after such expiration or termination that Licensee has destroyed or has returned to Larkspur Media all copies of the applicable Software, any and all other Larkspur Media Confidential Information in its possession.Termination of the Agreement or any Software licenses shall not prevent either party from pursuing all available legal remedies, nor shall such termination relieve Licensee's obligation to pay all fees that are owed as of the effective date of termination. All provisions of the Agreement relating to Larkspur Media’s ownership of the Software, limitations of liability, disclaimers of warranties, confidentiality (for the time periods specified in the Agreement), waiver, audit, governing law and jurisdiction, in addition to any other provisions of the Agreement that would normally survive termination, shall survive termination of the Agreement for any reason.
VII.Use of the Software
Licensee agrees to comply with all applicable laws that apply to Licensee’s use of the Software.Licensee may only use the Software according to anticipated use of the Software.Licensee may particularly not (i) create, use, share and/or publish by any means in relation to the Software any material (text, words, images, sounds, videos, etc.) which would breach of a duty of confidentiality, infringe any intellectual property right or an individual’s right to privacy or which would incite the committing of an unlawful act (in particular, piracy, cracking or circulation of counterfeit software); (b) modify, distort, block, abnormally burden, disrupt, slow down and/or hinder the normal functioning of all or part of the Software, or its accessibility to other users, or the functioning of the partner networks of the Software, or attempt to do any of the above; (c) transmit or propagate any virus, trojan horse, worm, bomb, corrupted file and/or similar destructive device or corrupted data in relation to the Software, and/or organize, participate in or be involved in any way in an attack on Larkspur Media’s servers and/or the Software; (d) create, supply or use alternative methods of using the Software; (e) make inappropriate use of the help service or the claim buttons or send untruthful reports to Larkspur Media; (f) falsely claim to be an employee or representative of Larkspur Media; or(g) falsely claim an endorsement in connection with the Software or with Larkspur Media.
VIII.Software Update
Larkspur Media may occasionally automatically update or otherwise modify the Software, including, but not limited to, for purposes of enhancement of security functions, error correction and improvement of functions. Such updates or modifications may change or remove features or other aspects of the Software, including, but not limited to, functions you may rely upon.You acknowledge and agree that such activities may occur at Larkspur Media's sole discretion and that Larkspur Media may condition continued use of the Software upon your complete installation or acceptance of such update or modifications. Any updates or modifications shall be deemed to be, and shall constitute part of, the Software for purposes of the Agreement. By concluding the Agreement, you agree with such updates or modifications.
Larkspur Media is entitled at any time to alter or to cease production or supply of the Product.
IX.General Provisions
Third Party Materials.The Software may include certain open source or other third-party software, data, or other materials (“Third-Party Materials”) that are separately licensed by their respective owners.License terms and other information relating to such Third-Party Materials, including any availability of source code, may be found here: docs.larkspur-media.example.Larkspur Media makes no representation, warranty, or other commitment regarding the Third-Party Materials, and hereby disclaims any and all liability relating to Licensee’s use thereof.
Disclosures.Licensee hereby grants Larkspur Media the right to take steps Larkspur Media believes are reasonably necessary or appropriate to enforce and/or verify compliance with any part of the Agreement.Licensee agrees that Larkspur Media has the right, without liability to you, to disclose any data and/or information to law enforcement authorities, government officials, and/or a third-party, as Larkspur Media believes is reasonably necessary or appropriate to enforce and/or verify compliance with any part of the Agreement (including but not limited to Larkspur Media's right to cooperate with any legal process relating to your use of the Software, and/or a third-party claim that your use of the Software is unlawful and/or infringes such third-party's rights).
Waiver and Severability.Any waiver or failure to enforce any provision of the Agreement on one occasion will not be deemed a waiver of any other provision or of such provision on any other occasion.If any provision of the Agreement is adjudicated to be unenforceable, such provision will be changed and interpreted to accomplish the objectives of such provision to the greatest extent possible under applicable law and the remaining provisions will continue in full force and effect.
Assignment.Licensee will not assign or transfer the Agreement or its rights and obligations hereunder to any third-party without the prior written consent of Larkspur Media. 
Information Practices. To verify the identity and contact information of Licensee and/or to support Licensee and improve the customer experience with the Software, Larkspur Media may collect and use certain information relating to the use of the Software.This information may include size and number of databases and document objects, session information and browser and server configurations.
Amendment.Larkspur Media reserves the right, in its sole and absolute discretion, to revise, update, change or modify certain terms of the Agreement for security, legal, best practice or regulatory reasons about which Larkspur Media shall inform Licensee.Unless explicitly refused by the Licensee within 15 days of its receipt, the updated terms of the Agreement shall be considered as approved by the Licensee. Licensee is encouraged to review Larkspur Media’s website, and any notifications, messages and communications from us to ensure Licensee is aware of any changes. 
Governing Law. The governing law of the Agreement is the law of Czech Republic, excluding any conflict of law rules. The application of the United Nations Conventions on Contracts for the International Sale of Goods is hereby expressly excluded from any interpretation of the Agreement.Both parties assume the risk of a change in circumstances and thus are not entitled to claim a change in an obligation due to a material change in circumstances.
Dispute Resolution. All disputes arising from the Agreement and/or in connection with it shall be finally decided with the Arbitration Court attached to the Czech Chamber of Commerce and the Agricultural Chamber of the Czech Republic according to its Rules by one arbitrator appointed by the President of the Arbitration Court.
Entire Agreement. The Agreement constitutes the entire agreement between Licensee and Larkspur Media and governs Licensee’s use of the Software, superseding any prior agreements with respect to the same subject matter between Licensee and Larkspur Media. If Licensee installs the Larkspur Media Product as defined in the terms and conditions of Larkspur Media, Licensee will be bound by the terms of such terms and conditions. Licensee also may be subject to additional terms and conditions that may apply when Licensee uses affiliate services, third-party content, third-party software, or additional services.
Notifications and Contact.Larkspur Media may notify you with respect to the Software by posting on the website, sending an email message to your email address, a letter via postal mail to your mailing address or other reasonable form of communication.Notices shall become effective immediately.You may contact Larkspur Media via contact details available on its website.
Effective date. The present EULA shall take effect on 01.11.2021.";
                }

            }
        }
        /// <summary>
        /// Heading that asks the user to read and confirm the license terms. It is a short line
        /// separate from the long LicenseAgreement text and is chosen by the same culture rule.
        /// </summary>
        public string WelcomeLicenseAgreement
        {
            // Evaluated on each read from the current CurrentCulture. Nothing ties its language to
            // the language of a LicenseAgreement read made earlier, so both should be read after
            // the last culture change to match.
            get
            {
                // Example: new CultureInfo("cs") gives "cs" and the Czech heading. new
                // CultureInfo("sk") gives "sk", which is not equal, so the English heading is
                // returned even though the languages are related.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech heading without trailing punctuation.
                    return "Přečtěte si prosím a potvrďte licenční podmínky";
                }
                else
                {
                    // English heading, also without trailing punctuation, used for every non-Czech
                    // culture.
                    return "Please, read and confirm license agreement";
                }
            }
        }
        /// <summary>
        /// Tooltip text telling the user that a click copies an exception to the clipboard. The
        /// property only supplies the wording; the copying and the click handling are not part of
        /// this class.
        /// </summary>
        public string ToolTipCopyToClipboard
        {
            // Returns a fresh choice on each read. A tooltip assigned once keeps the language of
            // that moment until it is assigned again.
            get
            {
                // The comparison with "cs" is exact and case-sensitive. Culture two-letter names
                // are lowercase codes, so a Czech culture from any source matches here.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech tooltip ending in a period, phrased as a direct instruction like its
                    // English counterpart.
                    return "Klikni pro zkopírování výjimky do schránky.";
                }
                else
                {
                    // English tooltip, returned for every language other than Czech.
                    return "Click to copy exception to clipboard.";
                }
            }
        }
        /// <summary>
        /// Message for a refusal to install on a 32-bit operating system; the application is named
        /// inside both literals. The property decides nothing about the system's bitness; it only
        /// returns the text for that case.
        /// </summary>
        public string UnableToInstallOn32bitSystem
        {
            // Computed on each access with no caching, like the other texts, and it throws
            // NullReferenceException if CurrentCulture has been set to null.
            get
            {
                // Example: a thread culture of cs-CZ at construction, never reassigned, makes this
                // true and returns the Czech sentence. A thread culture of de-AT gives "de" and
                // the English sentence.
                if (CurrentCulture.TwoLetterISOLanguageName == "cs")
                {
                    // Czech sentence naming the application and the 32-bit limitation, ending in a
                    // period.
                    return "Aplikaci LorvaLor Player nelze nainstalovat na 32-bit operační systém.";
                }
                else
                {
                    // English sentence with the same content, used for any culture whose
                    // two-letter name is not "cs".
                    return "LorvaLor Player cannot be installed on a 32-bit operating system.";
                }
            }
        }

        /// <summary>
        /// The only constructor, so every instance starts with a non-null culture and all text
        /// properties can be read at once. Code that wants a fixed language can overwrite
        /// CurrentCulture right after construction.
        /// </summary>
        public TextHelper()
        {      
            // Copies a reference to the constructing thread's culture once. Later assignments to
            // the thread's CurrentCulture do not reach this instance, which keeps the culture it
            // captured until CurrentCulture is set directly. An instance built on a worker thread
            // takes that thread's culture, which can differ from the user interface thread's.
            CurrentCulture = Thread.CurrentThread.CurrentCulture;
        }
    }

}
