/*
 * Turns a downloaded session and its animal list, both held as deserialized body documents, into
 * ReadItem records. A package pairs a session id and display name with the two bodies.
 * ToReadItemList walks the animal list, finds each animal's row in the first session by electronic
 * ID, and copies fixed-name session and lifetime fields into typed ReadItem properties. Any other
 * fields are kept as custom fields. Both bodies must be set before the list is built, so a package
 * made only with the parameterless constructor cannot be converted.
 */
namespace ValraLin.Hardware.Gallagher.Hr5 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ValraLin.Data.Cattle.Enums;
    using ValraLin.Data.Enums;
    using ValraLin.Data.Hardware;

    public class SessionPackage {
        public SessionPackage() {
            this.SessionId = string.Empty;
            this.SessionName = string.Empty;
            this.Session = null;
            this.Animals = null;
        }
        public SessionPackage(string sessionId, string sessionName, body session, body animals) {
            this.SessionId = sessionId;
            this.SessionName = sessionName;
            this.Session = session;
            this.Animals = animals;
        }

        /// <summary>
        /// SessionId
        /// </summary>
        public string SessionId { set; get; }

        /// <summary>
        /// SessionName
        /// </summary>
        public string SessionName { set; get; }

        /// <summary>
        /// Session
        /// </summary>
        public body Session { set; get; }

        /// <summary>
        /// Animals
        /// </summary>
        public body Animals { set; get; }

        /// <summary>
        /// To ReadItem List
        /// </summary>
        public List<ReadItem> ToReadItemList() {
            List<ReadItem> list = new List<ReadItem>();
            // The loop runs to the reported animal count, not the array length, so that count must
            // not exceed the number of animal elements present.
            for(int i = 0; i < Convert.ToInt32(Animals.animals.count); i++) {
                ReadItem item = new ReadItem();
                bodyAnimalsAnimal animal = Animals.animals.animal[i];
                // Only the first session is searched; when no session animal has an ID equal to
                // this eid, sessionAnimal is null and all session data, including the weight
                // fallback, is skipped.
                bodySessionsSessionAnimalsAnimal sessionAnimal = Session.sessions.session[0].animals.animal.FirstOrDefault(candidate => candidate.animalId.Item == animal.eid.Value);
                item.Eid = animal.eid.Value;
                item.EarTag = animal.tag.Value;
                // For example, name Spring and id 12 give the group text Spring (ID:12).
                item.Group = this.SessionName + " (ID:" + this.SessionId + ")";
                if(sessionAnimal?.customSessionDatas != null) {
                    foreach(bodySessionsSessionAnimalsAnimalCustomSessionData csd in sessionAnimal.customSessionDatas) {
                        // Names match case-insensitively; each recognised name continues to the
                        // next entry, so only unmatched names reach the Customs list below.
                        switch(csd.name.ToLower()) {
                            case "weight":
                                item.Weight = decimal.TryParse(csd.value, out decimal weight) ? weight : decimal.Zero;
                                continue;
                            case "lotno":
                                item.LotNo = csd.value;
                                continue;
                            case "price":
                                item.Price = decimal.TryParse(csd.value, out decimal price) ? price : decimal.Zero;
                                continue;
                            case "meatgrade":
                                item.MeatGrade = csd.value;
                                continue;
                            case "pdresult":
                                item.PdResult = PdResult.Parse(csd.value);
                                continue;
                            case "pdvalue":
                                // The duration is parsed as a decimal and then cast, which drops
                                // the fraction: 41.7 becomes 41, and unparsable text becomes 0.
                                item.PdDuration = (int)(decimal.TryParse(csd.value, out decimal duration) ? duration : decimal.Zero);
                                continue;
                            case "bucketvid":
                                item.BucketVid = csd.value;
                                continue;
                        }
                        // Unrecognised session fields are kept with their original name and value.
                        item.Customs.Add(new ReadItemCustomField(csd.name, csd.value));
                    }
                }
                if(animal.customLifeTimeDatas != null) {
                    foreach(bodyAnimalsAnimalCustomLifeTimeData cltd in animal.customLifeTimeDatas) {
                        switch(cltd.name.ToLower()) {
                            case "gender":
                                item.Gender = CyvirenSex.Parse(cltd.value);
                                continue;
                            case "dateofbirth":
                                // Unparsable dates leave DateOfBirth null rather than a default
                                // date.
                                item.DateOfBirth = DateTime.TryParse(cltd.value, out DateTime dob) ? (DateTime?)dob : null;
                                continue;
                            case "cattlestatus":
                                item.CattleStatus = CyvirenCattleStatus.FromString(cltd.value);
                                continue;
                            case "cattlebreed":
                                item.Breed = cltd.value;
                                continue;
                            case "sire":
                                item.Sire = cltd.value;
                                continue;
                            case "geneticdam":
                                item.GeneticDam = cltd.value;
                                continue;
                            case "managementtag":
                                item.MTag = cltd.value;
                                continue;
                            case "herd":
                                item.Herd = cltd.value;
                                continue;
                        }
                        item.Customs.Add(new ReadItemCustomField(cltd.name, cltd.value));
                    }
                }
                // A weight of zero, whether absent, unparsable or given as 0, falls back to the
                // session animal's weight element, and to 0 when that is missing.
                if(item.Weight == 0)
                    item.Weight = sessionAnimal?.weight?.Value ?? 0;
                list.Add(item);
            }
            return list;
        }
    }
}
